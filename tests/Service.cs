using System;
using System.Linq;
using Unity.Muse.Chat.Client;

namespace Unity.Muse.Chat.Tests
{
    /// <summary>
    /// The chat service stand-in, started once in-process on a free loopback port.
    /// </summary>
    internal static class Service
    {
        private static readonly Lazy<string> Url = new Lazy<string>(() =>
        {
            var app = ChatService.Build("--urls", "http://127.0.0.1:0");
            app.StartAsync().GetAwaiter().GetResult();
            return app.Urls.First();
        });

        /// <summary>
        /// A configuration for a new caller of the service.
        /// </summary>
        public static Configuration NewCaller() => new Configuration { BasePath = Url.Value, AccessToken = Guid.NewGuid().ToString() };
    }
}
