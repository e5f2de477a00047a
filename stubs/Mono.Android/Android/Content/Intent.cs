// Stand-in for Android.Content.Intent and Android.OS.Bundle (Mono.Android): what to start (an activity class, or an
// action with data) and the extras it carries; a bundle is a map of typed values.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public Intent() { }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; Component = o.Component; Package = o.Package;
            categories.AddRange(o.categories);
            if (o.extras != null) extras = new Bundle(o.extras);
        }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const string ActionMain = "android.intent.action.MAIN", ActionDial = "android.intent.action.DIAL", ActionView = "android.intent.action.VIEW", ActionChooser = "android.intent.action.CHOOSER",
            ActionGetContent = "android.intent.action.GET_CONTENT", ActionPick = "android.intent.action.PICK", ActionMediaMounted = "android.intent.action.MEDIA_MOUNTED",
            ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE", CategoryLauncher = "android.intent.category.LAUNCHER",
            CategoryOpenable = "android.intent.category.OPENABLE", ExtraIntent = "android.intent.extra.INTENT", ExtraTitle = "android.intent.extra.TITLE";

        /// <summary>The activity class the intent names (an explicit intent), or null.</summary>
        internal Type Component;
        readonly List<string> categories = new List<string>();
        Bundle extras;

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public string Package { get; set; }
        public ActivityFlags Flags { get; set; }
        public ICollection<string> Categories => categories.Count == 0 ? null : categories;
        public Bundle Extras => extras == null ? null : new Bundle(extras);

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent AddCategory(string category) { if (!categories.Contains(category)) categories.Add(category); return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        Bundle E => extras ??= new Bundle();
        public Intent PutExtra(string name, string value) { E.PutString(name, value); return this; }
        public Intent PutExtra(string name, bool value) { E.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, int value) { E.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { E.PutLong(name, value); return this; }
        public Intent PutExtra(string name, float value) { E.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, double value) { E.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { E.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { E.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { E.PutParcelable(name, value); return this; }
        public Intent PutExtra(string name, Java.IO.ISerializable value) { E.PutSerializable(name, value); return this; }
        public Intent PutExtras(Bundle extras) { if (extras != null) E.PutAll(extras); return this; }
        public Intent PutExtras(Intent src) { if (src?.extras != null) E.PutAll(src.extras); return this; }

        public string GetStringExtra(string name) => extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);
        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);
        public double GetDoubleExtra(string name, double defaultValue) => extras == null ? defaultValue : extras.GetDouble(name, defaultValue);

        public static Intent CreateChooser(Intent target, string title) { var i = new Intent(ActionChooser).PutExtra(ExtraTitle, title); i.E.Map[ExtraIntent] = target; return i; }

        public override string ToString() =>
            "Intent { " + string.Join(" ", new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data, Type == null ? null : "typ=" + Type,
                Component == null ? null : "cmp=" + Component.Name, extras == null ? null : "(has extras)" }.Where(s => s != null)) + " }";
    }
}

namespace Android.Content
{
    public partial class ActivityNotFoundException : Android.Util.AndroidRuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
        protected ActivityNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000, ClearTop = 0x04000000,
        ForwardResult = 0x02000000, ClearTask = 0x00008000, ReorderToFront = 0x00020000, NoAnimation = 0x00010000,
        GrantReadUriPermission = 0x00000001, GrantWriteUriPermission = 0x00000002,
    }
}

namespace Android.OS
{
    public abstract partial class BaseBundle : Java.Lang.Object
    {
        internal BaseBundle() { }
        protected BaseBundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();

        T At<T>(string key, T defaultValue) => key != null && Map.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

        public bool ContainsKey(string key) => key != null && Map.ContainsKey(key);
        public bool IsEmpty => Map.Count == 0;
        public int Size() => Map.Count;
        public void Remove(string key) { if (key != null) Map.Remove(key); }
        public void Clear() => Map.Clear();

        /// <summary>The value under the key as a Java object (numbers and strings as their Java wrappers).</summary>
        public Java.Lang.Object Get(string key) => key != null && Map.TryGetValue(key, out var v) ? JavaValue(v) : null;

        static Java.Lang.Object JavaValue(object v) => v switch
        {
            Java.Lang.Object o => o,
            string s => new Java.Lang.String(s),
            bool b => new Java.Lang.Boolean(b),
            int i => new Java.Lang.Integer(i),
            long l => new Java.Lang.Long(l),
            float f => new Java.Lang.Float(f),
            double d => new Java.Lang.Double(d),
            _ => null,
        };

        public void PutString(string key, string value) => Map[key] = value;
        public void PutBoolean(string key, bool value) => Map[key] = value;
        public void PutInt(string key, int value) => Map[key] = value;
        public void PutLong(string key, long value) => Map[key] = value;
        public void PutFloat(string key, float value) => Map[key] = value;
        public void PutDouble(string key, double value) => Map[key] = value;
        public void PutStringArray(string key, string[] value) => Map[key] = value;

        public string GetString(string key) => At<string>(key, null);
        public string GetString(string key, string defaultValue) => At(key, defaultValue);
        public bool GetBoolean(string key) => At(key, false);
        public bool GetBoolean(string key, bool defaultValue) => At(key, defaultValue);
        public int GetInt(string key) => At(key, 0);
        public int GetInt(string key, int defaultValue) => At(key, defaultValue);
        public long GetLong(string key) => At(key, 0L);
        public long GetLong(string key, long defaultValue) => At(key, defaultValue);
        public float GetFloat(string key) => At(key, 0f);
        public float GetFloat(string key, float defaultValue) => At(key, defaultValue);
        public double GetDouble(string key) => At(key, 0d);
        public double GetDouble(string key, double defaultValue) => At(key, defaultValue);
        public string[] GetStringArray(string key) => At<string[]>(key, null);
    }

    public sealed partial class Bundle : BaseBundle
    {
        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }

        public void PutAll(Bundle bundle) { foreach (var kv in bundle.Map) Map[kv.Key] = kv.Value; }
        public void PutBundle(string key, Bundle value) => Map[key] = value;
        public void PutParcelable(string key, IParcelable value) => Map[key] = value;
        public void PutSerializable(string key, Java.IO.ISerializable value) => Map[key] = value;

        public override string ToString() => "Bundle[{" + string.Join(", ", Map.Select(kv => kv.Key + "=" + kv.Value)) + "}]";
    }
}
