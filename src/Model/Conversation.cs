using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A conversation with its message fragments
    /// </summary>
    internal class Conversation
    {
        /// <summary>
        /// Gets or sets the conversation ID
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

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

        /// <summary>
        /// Gets or sets whether the conversation is closed
        /// </summary>
        [JsonProperty("closed")]
        public bool Closed { get; set; }

        /// <summary>
        /// Gets or sets the message fragments
        /// </summary>
        [JsonProperty("fragments")]
        public List<ConversationFragment> Fragments { get; set; }
    }
}
