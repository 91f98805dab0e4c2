using System;
using Unity.Muse.Chat.Client;
using Unity.Muse.Chat.Api;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// A delegate to ExceptionFactory method
    /// </summary>
    /// <param name="methodName">Method name</param>
    /// <param name="response">Response</param>
    /// <returns>Exceptions</returns>
    internal delegate Exception ExceptionFactory(string methodName, IApiResponse response);
}
