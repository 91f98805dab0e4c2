using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// Feedback about a fragment of a stored conversation
    /// </summary>
    internal class FeedbackRequest
    {
        /// <summary>
        /// Gets or sets the conversation ID
        /// </summary>
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }

        /// <summary>
        /// Gets or sets the ID of the fragment rated
        /// </summary>
        [JsonProperty("fragment_id")]
        public string FragmentId { get; set; }

        /// <summary>
        /// Gets or sets the sentiment
        /// </summary>
        [JsonProperty("sentiment")]
        public AssistantModelsMuseRequestsSentiment? Sentiment { get; set; }

        /// <summary>
        /// Gets or sets the details
        /// </summary>
        [JsonProperty("details")]
        public string Details { get; set; }
    }
}
