using System.Collections.Generic;

namespace Selfcare.Droid {
    static class DictionaryExtensions {
        //get the value if it exists, otherwise returns the provided default value
        public static TValue TryGet<TKey, TValue>(this Dictionary<TKey, TValue> input, TKey key, TValue ifCant) {
            // Looks the key up twice; a null key throws rather than returning ifCant.
            return !input.ContainsKey(key) ? ifCant : input[key];
        }
    }
}
