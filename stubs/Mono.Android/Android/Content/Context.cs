// Stand-in for Android.Content.Context and ContextWrapper (Mono.Android): the app's resources, system services,
// shared preferences, permission checks, starting activities and sending broadcasts, all answered by the stand-in
// device (Android.App.DeviceHost).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const string EuiccService = "euicc", InputMethodService = "input_method", LayoutInflaterService = "layout_inflater";

        public virtual Resources Resources => DeviceHost.Resources;
        Resources.Theme theme;
        public virtual Resources.Theme Theme => theme ??= new Resources.Theme(Resources, ThemeResId);
        internal virtual int ThemeResId => DeviceHost.ApplicationTheme;
        public virtual string PackageName => DeviceHost.PackageName;
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };
        public virtual PackageManager PackageManager => DeviceHost.PackageManager;
        public virtual ContentResolver ContentResolver => DeviceHost.ContentResolver;
        /// <summary>Where the app's database of that name lives on the device (its folder exists).</summary>
        public virtual Java.IO.File GetDatabasePath(string name) => new Java.IO.File(DeviceHost.Storage("databases"), name);
        public virtual Looper MainLooper => Looper.MainLooper;

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public Color GetColor(int id) => Resources.GetColor(id);
        public ColorStateList GetColorStateList(int id) => Resources.GetColorStateList(id);
        public Drawable GetDrawable(int id) => Resources.GetDrawable(id);

        public TypedArray ObtainStyledAttributes(int[] attrs) => Theme.ObtainStyledAttributes(attrs);
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => Theme.ObtainStyledAttributes(set, attrs, 0, 0);
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => Theme.ObtainStyledAttributes(set, attrs, defStyleAttr, defStyleRes);

        public virtual Java.Lang.Object GetSystemService(string name) => name switch
        {
            LayoutInflaterService => LayoutInflater.From(this),
            InputMethodService => DeviceHost.InputMethodManager,
            EuiccService => DeviceHost.EuiccManager,
            _ => null,
        };


        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);

        public virtual Permission CheckSelfPermission(string permission) => DeviceHost.IsGranted(permission) ? Permission.Granted : Permission.Denied;

        public virtual void StartActivity(Intent intent) => DeviceHost.StartActivity(intent, this as Activity, -1, null);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual void SendBroadcast(Intent intent) => DeviceHost.Broadcast(intent);
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { DeviceHost.Register(receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => DeviceHost.Unregister(receiver);

        public virtual Context CreateConfigurationContext(Configuration overrideConfiguration)
        {
            var config = new Configuration(Resources.Configuration);
            config.SetTo(overrideConfiguration);
            return new ConfigurationContext(this, new Resources(config, Resources.DisplayMetrics));
        }

        sealed class ConfigurationContext : ContextWrapper
        {
            readonly Resources resources;
            internal ConfigurationContext(Context @base, Resources resources) : base(@base) { this.resources = resources; }
            public override Resources Resources => resources;
        }
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper(Context @base) { BaseContext = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Context BaseContext { get; private set; }
        protected virtual void AttachBaseContext(Context @base) => BaseContext = @base;
        internal void Attach(Context @base) => AttachBaseContext(@base);
        public override Resources Resources => BaseContext?.Resources ?? base.Resources;
    }

    /// <summary>Which broadcasts a receiver takes: by action.</summary>
    public partial class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> Actions = new List<string>();
        public IntentFilter() { }
        public IntentFilter(string action) { Actions.Add(action); }
        protected IntentFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool HasAction(string action) => Actions.Contains(action);
        public int Priority { get; set; }
    }
}
