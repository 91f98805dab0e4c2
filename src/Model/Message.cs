using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A message of a conversation
    /// </summary>
    internal class Message
    {
        /// <summary>
        /// Gets or sets who wrote the message: user or assistant
        /// </summary>
        [JsonProperty("role")]
        public string Role { get; set; }

        /// <summary>
        /// Gets or sets the text of the message
        /// </summary>
        [JsonProperty("content")]
        public string Content { get; set; }
    }
}
