using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// Summary of a conversation
    /// </summary>
    internal class ConversationInfo
    {
        /// <summary>
        /// Gets or sets the conversation ID
        /// </summary>
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the tags
        /// </summary>
        [JsonProperty("tags")]
        public List<string> Tags { get; set; }
    }
}
