using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A chat message in a stored conversation
    /// </summary>
    internal class AssistantModelsMuseRequestsChatRequest
    {
        /// <summary>
        /// Gets or sets the conversation to continue; none starts a new one
        /// </summary>
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }

        /// <summary>
        /// Gets or sets the user's message
        /// </summary>
        [JsonProperty("prompt")]
        public string Prompt { get; set; }

        /// <summary>
        /// Gets or sets the tags of a new conversation
        /// </summary>
        [JsonProperty("tags")]
        public List<string> Tags { get; set; }
    }
}
