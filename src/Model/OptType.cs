using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Unity.Muse.Chat.Model
{
    /// <summary>
    /// A value completely defining an opt option for `members` and `opt`.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    internal enum OptType
    {
        /// <summary>
        /// Enum Muse for "all_muse"
        /// </summary>
        [EnumMember(Value = "all_muse")]
        Muse = 1,
        /// <summary>
        /// Enum Prerelease for "all_prerelease"
        /// </summary>
        [EnumMember(Value = "all_prerelease")]
        Prerelease = 2
    }
}
