// Stand-in for the AndroidX activity chain (Xamarin.AndroidX.Core/Activity/Fragment/AppCompat): ComponentActivity, FragmentActivity, AppCompatActivity.
using System;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Activity
{
    public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; private set; }
        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ToolbarActionBar(toolbar);
    }

    /// <summary>The app bar: the title and display options it was given; with a toolbar, the title is the toolbar's.</summary>
    public abstract partial class ActionBar : Java.Lang.Object
    {
        protected ActionBar() { }
        protected ActionBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Title { get; set; }
        public virtual string Subtitle { get; set; }
        public bool IsShowing { get; private set; } = true;
        public float Elevation { get; set; }
        internal bool ShowHome, ShowTitle = true;
        public void SetDisplayShowHomeEnabled(bool showHome) => ShowHome = showHome;
        public void SetDisplayShowTitleEnabled(bool showTitle) => ShowTitle = showTitle;
        public void Hide() => IsShowing = false;
        public void Show() => IsShowing = true;
    }

    internal sealed class ToolbarActionBar : ActionBar
    {
        readonly AndroidX.AppCompat.Widget.Toolbar toolbar;
        internal ToolbarActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) { this.toolbar = toolbar; }
        public override string Title { get => toolbar.Title; set => toolbar.Title = value; }
        public override string Subtitle { get => toolbar.Subtitle; set => toolbar.Subtitle = value; }
    }

    /// <summary>The app-wide night mode and locales: setting the locales changes the language of the app's resources.</summary>
    public abstract partial class AppCompatDelegate : Java.Lang.Object
    {
        internal AppCompatDelegate() { }
        protected AppCompatDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        static AndroidX.Core.OS.LocaleListCompat locales = AndroidX.Core.OS.LocaleListCompat.EmptyLocaleList;
        public static AndroidX.Core.OS.LocaleListCompat ApplicationLocales
        {
            get => locales;
            set
            {
                locales = value ?? AndroidX.Core.OS.LocaleListCompat.EmptyLocaleList;
                var language = locales.Tags.Split(',')[0].Split('-')[0].Trim();
                Android.App.DeviceHost.SetLanguage(language == "" ? "en" : language);
            }
        }
    }

    public partial class AppCompatDialog : Android.App.Dialog
    {
        public AppCompatDialog(Android.Content.Context context) : base(context) { }
        public AppCompatDialog(Android.Content.Context context, int theme) : base(context, theme) { }
        protected AppCompatDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Android.Content.Context context) : base(context) { }
        public Toolbar(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal override void ApplyAttributes(Android.Util.XmlAttributeSet a)
        {
            base.ApplyAttributes(a);
            var t = a.Value("title");
            if (t != null) Title = Res(t);
        }

        public string Title { get; set; }
        public string Subtitle { get; set; }
        internal override void DescribeState(System.Text.StringBuilder sb) { if (!string.IsNullOrEmpty(Title)) sb.Append(" \"").Append(Title).Append('"'); }
    }
}
