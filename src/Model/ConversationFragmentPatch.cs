using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// The preference of a conversation fragment
    /// </summary>
    internal class ConversationFragmentPatch
    {
        /// <summary>
        /// Gets or sets whether the fragment is preferred
        /// </summary>
        [JsonProperty("preferred")]
        public bool? Preferred { get; set; }
    }
}
