// Stand-in for Android.App.Activity (Mono.Android): a screen. The stand-in device (DeviceHost) creates it from an
// intent and drives its lifecycle (OnCreate, OnStart, OnResume, OnPause, OnStop, OnDestroy); its window holds the view
// tree that SetContentView inflates; results go back to the activity that started it for a result.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextThemeWrapper
    {
        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal enum State { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }
        internal State LifecycleState;
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal Result ResultCode = App.Result.Canceled;
        internal Intent ResultData;
        internal Action<int, Result, Intent> FragmentResult;
        internal readonly List<Dialog> Dialogs = new List<Dialog>();
        internal Menu OptionsMenu;

        Window window;
        public virtual Window Window => window ??= new PhoneWindow(this);
        public virtual Intent Intent { get; set; }
        public virtual Application Application { get; internal set; }
        public string Title { get; set; }
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed => LifecycleState == State.Destroyed;
        public View CurrentFocus => Window.CurrentFocus;
        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        public virtual void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content, true);
            OnContentChanged();
        }

        public virtual void SetContentView(View view) { Window.SetContentView(view, null); OnContentChanged(); }
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) { Window.SetContentView(view, @params); OnContentChanged(); }
        public virtual void OnContentChanged() { }

        public virtual View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread) action();
            else new Handler(Looper.MainLooper).Post(action);
        }

        public override void StartActivity(Intent intent) => DeviceHost.StartActivity(intent, this, -1, null);
        public override void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual void StartActivityForResult(Intent intent, int requestCode) => DeviceHost.StartActivity(intent, this, requestCode, null);
        public virtual void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public void SetResult(Result resultCode) { ResultCode = resultCode; ResultData = null; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void Finish() => DeviceHost.Finish(this);
        public virtual void FinishAffinity() => DeviceHost.FinishAffinity(this);
        public virtual void Recreate() => DeviceHost.Recreate(this);
        public virtual void OverridePendingTransition(int enterAnim, int exitAnim) { }

        public virtual void OnBackPressed() => Finish();

        public void RequestPermissions(string[] permissions, int requestCode) => DeviceHost.RequestPermissions(this, permissions, requestCode, null);
        public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        // The lifecycle steps DeviceHost takes; subclasses in this stand-in (FragmentActivity) add their dispatch.
        internal virtual void PerformCreate(Bundle state) { LifecycleState = State.Created; OnCreate(state); OnPostCreate(state); }
        internal virtual void PerformStart() { LifecycleState = State.Started; OnStart(); }
        internal void PerformRestart() { OnRestart(); PerformStart(); }
        internal virtual void PerformResume() { LifecycleState = State.Resumed; OnResume(); OnPostResume(); }
        internal virtual void PerformPause() { LifecycleState = State.Paused; OnPause(); }
        internal virtual void PerformStop() { LifecycleState = State.Stopped; OnStop(); }
        internal virtual void PerformDestroy() { LifecycleState = State.Destroyed; OnDestroy(); }
        internal void PerformNewIntent(Intent intent) { Intent = intent; OnNewIntent(intent); }
        internal virtual void DispatchActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
        internal virtual void DispatchPermissionsResult(object fragment, int requestCode, string[] permissions, Permission[] grants) => OnRequestPermissionsResult(requestCode, permissions, grants);
        internal virtual void DispatchCreateOptionsMenu(Menu menu) => OnCreateOptionsMenu(menu);
        internal virtual bool DispatchOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected(item);
        internal virtual bool HandleBack() { OnBackPressed(); return true; }
    }

    public partial class Application : ContextWrapper
    {
        public Application() : base(null) { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Context Context => DeviceHost.Application;
        internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        public virtual void OnCreate() { }
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => LifecycleCallbacks.Add(callback);

        public partial interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityStarted(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityStopped(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityDestroyed(Activity activity);
        }

    }
}
