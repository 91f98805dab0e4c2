using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A decision for an opt-option
    /// </summary>
    internal class OptRequest
    {
        /// <summary>
        /// Gets or sets the opt-option
        /// </summary>
        [JsonProperty("type")]
        public OptType? Type { get; set; }

        /// <summary>
        /// Gets or sets the decision
        /// </summary>
        [JsonProperty("decision")]
        public OptDecision? Decision { get; set; }
    }
}
