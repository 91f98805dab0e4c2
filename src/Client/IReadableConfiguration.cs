using System;
using System.Collections.Generic;
using System.Net;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// Represents a readable-only configuration contract.
    /// </summary>
    public interface IReadableConfiguration
    {
        /// <summary>
        /// Gets the access token.
        /// </summary>
        /// <value>Access token.</value>
        string AccessToken { get; }

        /// <summary>
        /// Gets the API key.
        /// </summary>
        /// <value>API key.</value>
        System.Collections.Generic.IDictionary<string, string> ApiKey { get; }

        /// <summary>
        /// Gets the API key prefix.
        /// </summary>
        /// <value>API key prefix.</value>
        System.Collections.Generic.IDictionary<string, string> ApiKeyPrefix { get; }

        /// <summary>
        /// Gets the base path.
        /// </summary>
        /// <value>Base path.</value>
        string BasePath { get; }

        /// <summary>
        /// Gets the date time format.
        /// </summary>
        /// <value>Date time foramt.</value>
        string DateTimeFormat { get; }


        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <value>Default header.</value>
        [Obsolete("Use DefaultHeaders instead.")]
        IDictionary<string, string> DefaultHeader { get; }

        /// <summary>
        /// Gets the default headers.
        /// </summary>
        /// <value>Default headers.</value>
        System.Collections.Generic.IDictionary<string, string> DefaultHeaders { get; }


        /// <summary>
        /// Gets the temp folder path.
        /// </summary>
        /// <value>Temp folder path.</value>
        string TempFolderPath { get; }

        /// <summary>
        /// Gets the HTTP connection timeout (in milliseconds)
        /// </summary>
        /// <value>HTTP connection timeout.</value>
        int Timeout { get; }

        /// <summary>
        /// Gets the proxy.
        /// </summary>
        /// <value>Proxy.</value>
        WebProxy Proxy { get; }

        /// <summary>
        /// Gets the user agent.
        /// </summary>
        /// <value>User agent.</value>
        string UserAgent { get; }

        /// <summary>
        /// Gets the username.
        /// </summary>
        /// <value>Username.</value>
        string Username { get; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <value>Password.</value>
        string Password { get; }

        /// <summary>
        /// Gets a value indicating whether use default credentials.
        /// </summary>
        /// <value><c>true</c> if use default credentials; otherwise, <c>false</c>.</value>
        bool UseDefaultCredentials { get; }

        /// <summary>
        /// Gets the operation servers.
        /// </summary>
        /// <value>Operation servers.</value>
        global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.List<global::System.Collections.Generic.IReadOnlyDictionary<string, object>>> OperationServers { get; }

        /// <summary>
        /// Returns the API key with prefix.
        /// </summary>
        /// <param name="apiKeyIdentifier">API key identifier (authentication scheme).</param>
        /// <returns>API key with prefix.</returns>
        string GetApiKeyWithPrefix(string apiKeyIdentifier);

        /// <summary>
        /// Gets the operation server URL.
        /// </summary>
        /// <param name="operation">Operation</param>
        /// <param name="index">Index</param>
        /// <returns>Operation server URL.</returns>
        string GetOperationServerUrl(string operation, int index);

        /// <summary>
        /// Gets the client certificates
        /// </summary>
        global::System.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates { get; }
        /// <summary>
        /// Gets the remote certificate validation callback
        /// </summary>
        global::System.Net.Security.RemoteCertificateValidationCallback RemoteCertificateValidationCallback { get; }
    }
}
