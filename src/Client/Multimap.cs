using System.Collections.Generic;

namespace Unity.Muse.Chat.Client
{
    /// <summary>
    /// A dictionary in which a key holds many values.
    /// </summary>
    /// <typeparam name="TKey">The type of the keys</typeparam>
    /// <typeparam name="TValue">The type of the values</typeparam>
    public class Multimap<TKey, TValue> : Dictionary<TKey, IList<TValue>>
    {
        /// <summary>
        /// Adds a value to the values of the key.
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        public void Add(TKey key, TValue value)
        {
            if (!TryGetValue(key, out var values))
                this[key] = values = new List<TValue>();
            values.Add(value);
        }
    }
}
