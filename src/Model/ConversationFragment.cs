using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A message fragment of a conversation
    /// </summary>
    internal class ConversationFragment
    {
        /// <summary>
        /// Gets or sets the fragment ID
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets who wrote the fragment: user or assistant
        /// </summary>
        [JsonProperty("role")]
        public string Role { get; set; }

        /// <summary>
        /// Gets or sets the text
        /// </summary>
        [JsonProperty("content")]
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets whether the fragment is preferred
        /// </summary>
        [JsonProperty("preferred")]
        public bool Preferred { get; set; }
    }
}
