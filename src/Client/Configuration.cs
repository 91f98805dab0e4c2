/*
 * Holds the settings of an API client: the credentials, the base path, the default headers, the
 * timeout, the proxy, the certificates and the server list of each operation.
 * DefaultExceptionFactory turns any answer with status 400 or more into an ApiException that
 * carries the status and the raw body, and gives null below 400, which means no error.
 * GetApiKeyWithPrefix joins an API key to its prefix by identifier. GetOperationServerUrl gives
 * null when the operation is unknown or the index is outside its server list. DateTimeFormat "o"
 * is the .NET round-trip date format.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    internal class Configuration : IReadableConfiguration
    {
        /// <summary>
        /// Builds an <see cref="ApiException"/> from an answer whose status is 400 or more.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
            (int)response.StatusCode >= 400
                ? new ApiException((int)response.StatusCode, $"Error calling {methodName}: {response.RawContent}", response.RawContent)
                : null;

        /// <inheritdoc />
        public string AccessToken { get; set; }

        /// <inheritdoc />
        public IDictionary<string, string> ApiKey { get; set; } = new Dictionary<string, string>();

        /// <inheritdoc />
        public IDictionary<string, string> ApiKeyPrefix { get; set; } = new Dictionary<string, string>();

        /// <inheritdoc />
        public string BasePath { get; set; }

        /// <inheritdoc />
        public string DateTimeFormat { get; set; } = "o";

        /// <inheritdoc />
        [Obsolete("Use DefaultHeaders instead.")]
        public IDictionary<string, string> DefaultHeader => DefaultHeaders;

        /// <inheritdoc />
        public IDictionary<string, string> DefaultHeaders { get; set; } = new Dictionary<string, string>();

        /// <inheritdoc />
        public string TempFolderPath { get; set; }

        /// <inheritdoc />
        public int Timeout { get; set; } = 100000;

        /// <inheritdoc />
        public WebProxy Proxy { get; set; }

        /// <inheritdoc />
        public string UserAgent { get; set; }

        /// <inheritdoc />
        public string Username { get; set; }

        /// <inheritdoc />
        public string Password { get; set; }

        /// <inheritdoc />
        public bool UseDefaultCredentials { get; set; }

        /// <inheritdoc />
        public IReadOnlyDictionary<string, List<IReadOnlyDictionary<string, object>>> OperationServers { get; set; } =
            new Dictionary<string, List<IReadOnlyDictionary<string, object>>>();

        /// <inheritdoc />
        public X509CertificateCollection ClientCertificates { get; set; }

        /// <inheritdoc />
        public RemoteCertificateValidationCallback RemoteCertificateValidationCallback { get; set; }

        /// <inheritdoc />
        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            // When the identifier has no key, TryGetValue leaves apiKey null, so the method
            // returns null if there is no prefix either.
            ApiKey.TryGetValue(apiKeyIdentifier, out var apiKey);
            // The prefix and the key are joined by one space. For example, with the prefix
            // "Bearer" and the key "abc", the result is "Bearer abc". With a prefix but no key,
            // the result is "Bearer ", because C# concatenation treats null as an empty string.
            return ApiKeyPrefix.TryGetValue(apiKeyIdentifier, out var prefix) ? prefix + " " + apiKey : apiKey;
        }

        /// <inheritdoc />
        public string GetOperationServerUrl(string operation, int index) =>
            OperationServers.TryGetValue(operation, out var servers) && index >= 0 && index < servers.Count
                ? servers[index]["url"] as string
                : null;
    }
}
