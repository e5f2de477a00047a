// Stand-in for the small Android.Content types (Mono.Android): BroadcastReceiver, ContentResolver (file: URIs),
// ContentProvider, SharedPreferences (kept for the run), PackageManager (the host's installed packages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }

    public abstract partial class ContentResolver : Java.Lang.Object
    {
        protected ContentResolver(Context context) { }
        protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Opens the content of a file: URI (what the host's pickers answer with).</summary>
        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(PathOf(uri));

        public string GetType(Android.Net.Uri uri)
        {
            var ext = Path.GetExtension(uri?.Path ?? "").ToLowerInvariant();
            return ext switch { ".jpg" or ".jpeg" => "image/jpeg", ".png" => "image/png", ".pdf" => "application/pdf", ".txt" => "text/plain", _ => null };
        }

        static string PathOf(Android.Net.Uri uri)
        {
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            if (uri.Scheme == "file" || uri.Scheme == null) return uri.Path;
            throw new FileNotFoundException("No content provider: " + uri);
        }
    }

    internal sealed class DeviceContentResolver : ContentResolver
    {
        internal DeviceContentResolver() : base((Context)null) { }
    }

    public abstract partial class ContentProvider : Java.Lang.Object
    {
        protected ContentProvider() { }
        protected ContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
        ICollection<string> GetStringSet(string key, ICollection<string> defValues);
    }

    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    /// <summary>A preferences file: values kept for the run; an editor's changes land on Commit or Apply.</summary>
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> files = new Dictionary<string, SharedPreferences>();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal static SharedPreferences Get(string name)
        {
            lock (files) { if (!files.TryGetValue(name ?? "", out var p)) files[name ?? ""] = p = new SharedPreferences(); return p; }
        }

        internal static void Clear() { lock (files) files.Clear(); }

        T At<T>(string key, T def) { lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : def; }

        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);
        public bool GetBoolean(string key, bool defValue) => At(key, defValue);
        public float GetFloat(string key, float defValue) => At(key, defValue);
        public int GetInt(string key, int defValue) => At(key, defValue);
        public long GetLong(string key, long defValue) => At(key, defValue);
        public string GetString(string key, string defValue) => At(key, defValue);
        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => At(key, defValues);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;
            static readonly object Removed = new object();
            internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value ?? Removed; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { clear = true; return this; }

            public bool Commit()
            {
                lock (prefs.values)
                {
                    if (clear) prefs.values.Clear();
                    foreach (var kv in changes)
                        if (kv.Value == Removed) prefs.values.Remove(kv.Key); else prefs.values[kv.Key] = kv.Value;
                }
                changes.Clear(); clear = false;
                return true;
            }

            public void Apply() => Commit();
        }
    }

    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768 }
}

namespace Android.Content.PM
{
    internal sealed class DevicePackageManager : PackageManager
    {
        internal DevicePackageManager() { }
    }
}
