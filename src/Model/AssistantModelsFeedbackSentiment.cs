using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// List of supported sentiments for the feedback
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    internal enum AssistantModelsFeedbackSentiment
    {
        /// <summary>
        /// Enum Positive for "positive"
        /// </summary>
        [EnumMember(Value = "positive")]
        Positive = 1,
        /// <summary>
        /// Enum Negative for "negative"
        /// </summary>
        [EnumMember(Value = "negative")]
        Negative = 2
    }
}
