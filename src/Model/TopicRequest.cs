using System.Collections.Generic;
using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// The messages to title
    /// </summary>
    internal class TopicRequest
    {
        /// <summary>
        /// Gets or sets the messages of the conversation
        /// </summary>
        [JsonProperty("messages")]
        public List<Message> Messages { get; set; }
    }
}
