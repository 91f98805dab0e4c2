using Newtonsoft.Json;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A message fragment of a stored conversation
    /// </summary>
    internal class ConversationFragment : Message
    {
        /// <summary>
        /// Gets or sets the fragment ID
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets whether the fragment is preferred
        /// </summary>
        [JsonProperty("preferred")]
        public bool Preferred { get; set; }
    }
}
