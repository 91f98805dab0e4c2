using System.Collections.Generic;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// The parameters and the body of a request.
    /// </summary>
    internal class RequestOptions
    {
        /// <summary>
        /// Gets the path parameters, by the name they have in the path.
        /// </summary>
        public Dictionary<string, string> PathParameters { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets the query parameters; a null value is left out.
        /// </summary>
        public Multimap<string, string> QueryParameters { get; } = new Multimap<string, string>();

        /// <summary>
        /// Gets the header parameters.
        /// </summary>
        public Multimap<string, string> HeaderParameters { get; } = new Multimap<string, string>();

        /// <summary>
        /// Gets or sets the body, sent as JSON.
        /// </summary>
        public object Data { get; set; }
    }
}
