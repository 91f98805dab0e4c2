using System;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Api;
using UnityEngine.Networking;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// A delegate to Request Intercept method
    /// </summary>
    /// <param name="request">Request</param>
    /// <param name="path">Method path</param>
    /// <param name="ops">Method ops</param>
    /// <param name="config">Method config</param>
    internal delegate void RequestInterceptDelegate(UnityWebRequest request, string path, RequestOptions ops, IReadableConfiguration config);

    /// <summary>
    /// A delegate to Response Intercept method
    /// </summary>
    /// <param name="request">Request</param>
    /// <param name="path">Method path</param>
    /// <param name="ops">Method ops</param>
    /// <param name="config">Method config</param>
    /// <param name="obj">Response Object</param>
    internal delegate void ResponseInterceptDelegate(UnityWebRequest request, string path, RequestOptions ops, IReadableConfiguration config, System.Object obj);
}
