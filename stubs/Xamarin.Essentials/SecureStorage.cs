// Replacement for Xamarin.Essentials.SecureStorage (Xamarin.Essentials 1.8.1): a key/value store that keeps its values for the run.
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class SecureStorage
    {
        static readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

        public static Task<string> GetAsync(string key) => Task.FromResult(values.TryGetValue(key, out var v) ? v : null);

        public static Task SetAsync(string key, string value)
        {
            if (value == null) values.TryRemove(key, out _); else values[key] = value;
            return Task.CompletedTask;
        }

        public static bool Remove(string key) => values.TryRemove(key, out _);

        public static void RemoveAll() => values.Clear();
    }
}
