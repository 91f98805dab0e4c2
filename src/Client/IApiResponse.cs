using System;
using System.Net;
using System.Collections.Generic;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// Gets or sets the type of the data struct.
        /// </summary>
        /// <value>The type of the data struct.</value>
        Type ResponseType { get; }

        /// <summary>
        /// Gets or sets the body of the API response
        /// </summary>
        /// <value>The data struct.</value>
        object Content { get; }

        /// <summary>
        /// Gets or sets the status code (HTTP status code)
        /// </summary>
        /// <value>The status code.</value>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Gets or sets the HTTP headers
        /// </summary>
        /// <value>HTTP headers</value>
        Multimap<string, string> Headers { get; }

        /// <summary>
        /// Gets or sets any error text defined by the calling client.
        /// </summary>
        /// <value>The error text.</value>
        string ErrorText { get; set; }

        /// <summary>
        /// Gets or sets any cookies passed along on the response.
        /// </summary>
        /// <value>The cookies.</value>
        List<System.Net.Cookie> Cookies { get; set; }

        /// <summary>
        /// Gets the content of the raw response.
        /// </summary>
        /// <value>The raw response.</value>
        string RawContent { get; }
    }
}
