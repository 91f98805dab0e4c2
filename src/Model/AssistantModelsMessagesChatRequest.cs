using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A chat message with the conversation it follows
    /// </summary>
    internal class AssistantModelsMessagesChatRequest
    {
        /// <summary>
        /// Gets or sets the earlier messages of the conversation
        /// </summary>
        [JsonProperty("history")]
        public List<Message> History { get; set; }

        /// <summary>
        /// Gets or sets the new message
        /// </summary>
        [JsonProperty("prompt")]
        public string Prompt { get; set; }
    }
}
