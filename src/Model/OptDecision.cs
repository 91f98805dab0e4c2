using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// Current user's decision for a given opt-option
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    internal enum OptDecision
    {
        /// <summary>
        /// Enum In for "in"
        /// </summary>
        [EnumMember(Value = "in")]
        In = 1,
        /// <summary>
        /// Enum Out for "out"
        /// </summary>
        [EnumMember(Value = "out")]
        Out = 2
    }
}
