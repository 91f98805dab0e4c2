using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// The attributes of a conversation to update
    /// </summary>
    internal class ConversationPatchRequest
    {
        /// <summary>
        /// Gets or sets the closed state
        /// </summary>
        [JsonProperty("closed")]
        public bool? Closed { get; set; }
    }
}
