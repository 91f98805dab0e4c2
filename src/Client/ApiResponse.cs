using System;
using System.Collections.Generic;
using System.Net;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    /// <typeparam name="T">The type of the data</typeparam>
    internal class ApiResponse<T> : IApiResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiResponse{T}" /> class.
        /// </summary>
        /// <param name="statusCode">HTTP status code.</param>
        /// <param name="headers">HTTP headers.</param>
        /// <param name="data">Data (parsed HTTP body)</param>
        /// <param name="rawContent">Raw content.</param>
        public ApiResponse(HttpStatusCode statusCode, Multimap<string, string> headers, T data, string rawContent)
        {
            StatusCode = statusCode;
            Headers = headers;
            Data = data;
            RawContent = rawContent;
        }

        /// <summary>
        /// Gets the data (parsed HTTP body)
        /// </summary>
        public T Data { get; }

        /// <inheritdoc />
        public Type ResponseType => typeof(T);

        /// <inheritdoc />
        public object Content => Data;

        /// <inheritdoc />
        public HttpStatusCode StatusCode { get; }

        /// <inheritdoc />
        public Multimap<string, string> Headers { get; }

        /// <inheritdoc />
        public string ErrorText { get; set; }

        /// <inheritdoc />
        public List<Cookie> Cookies { get; set; }

        /// <inheritdoc />
        public string RawContent { get; }
    }
}
