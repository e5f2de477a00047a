// Stand-in for Xam.Plugins.Settings (CrossSettings, ISettings): values are kept in memory for the run.
using System;
using System.Collections.Concurrent;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);
        bool AddOrUpdateValue<T>(string key, T value);
    }
}

namespace Plugin.Settings
{
    using Plugin.Settings.Abstractions;

    public static class CrossSettings
    {
        private static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new MemorySettings());
        public static ISettings Current => current.Value;

        private sealed class MemorySettings : ISettings
        {
            private readonly ConcurrentDictionary<string, object> values = new ConcurrentDictionary<string, object>();

            public T GetValueOrDefault<T>(string key, T defaultValue) =>
                values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

            public bool AddOrUpdateValue<T>(string key, T value)
            {
                values[key] = value;
                return true;
            }
        }
    }
}
