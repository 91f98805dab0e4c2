using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A message from the service
    /// </summary>
    internal class ErrorResponse
    {
        /// <summary>
        /// Gets or sets the message
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
