using System;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// The error of an API call: the HTTP status and the body of the answer.
    /// </summary>
    internal class ApiException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiException"/> class.
        /// </summary>
        /// <param name="errorCode">HTTP status code, 0 when no answer came.</param>
        /// <param name="message">Error message.</param>
        /// <param name="errorContent">The body of the answer.</param>
        public ApiException(int errorCode, string message, object errorContent = null) : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
        }

        /// <summary>
        /// Gets the HTTP status code.
        /// </summary>
        public int ErrorCode { get; }

        /// <summary>
        /// Gets the body of the answer.
        /// </summary>
        public object ErrorContent { get; }
    }
}
