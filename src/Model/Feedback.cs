using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// Feedback about a chat response
    /// </summary>
    internal class Feedback
    {
        /// <summary>
        /// Gets or sets the reply rated
        /// </summary>
        [JsonProperty("reply")]
        public string Reply { get; set; }

        /// <summary>
        /// Gets or sets the sentiment
        /// </summary>
        [JsonProperty("sentiment")]
        public AssistantModelsFeedbackSentiment? Sentiment { get; set; }

        /// <summary>
        /// Gets or sets the details
        /// </summary>
        [JsonProperty("details")]
        public string Details { get; set; }
    }
}
