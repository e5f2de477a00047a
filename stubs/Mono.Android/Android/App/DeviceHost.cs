// Stand-in for the Android device itself (the system server, launcher and input of a phone): the public host API that
// the device program (stubs/AndroidHost) and tests use to run the app on the platform stand-in.
//
//   Launch(assembly)         creates the app's [Application] class (or a plain Application) and starts the activity
//                            marked [Activity(MainLauncher = true)], as the launcher does
//   Start<T>(intent) / Start(type, intent)   starts one activity by class, like `am start`
//   CurrentActivity, Activities, Dialogs     the activity on top, the back stack (bottom first), its showing dialogs
//                            (dialog fragments and bottom sheets show as dialogs); FindView(id) looks in the top window
//   Tap(view|id), LongTap, TypeText(view|id, text), EditorAction(view, action), Select(view|id, index),
//   SelectMenuItem(id), PullToRefresh(view), Back()   input delivered to the top window's shown views, as a user would
//   WebNavigate(webView, url), WebChooseFile(webView)  what a web page does: a link followed, a file input
//   SendBroadcast(intent)    delivers a broadcast to the receivers that take it; SmsRetrieved(text) is Play services'
//                            SMS retriever broadcasting an SMS (null: its timeout)
//   Run(action), RunUntilIdle(), AdvanceTime(span)   the UI loop: work posted to it, delayed work, awaited continuations
//   Describe()               the screen as text: the top activity's view tree, its dialogs, toasts since the last call
//   SetLanguage(language)    the device/app locale: values-<language> resources win; the activities are recreated
//   Settings: DeniedPermissions (everything else is granted), EuiccEnabled, InstalledPackages, ExternalActivity
//   (answers intents for other apps, e.g. a file picker), StorageRoot (the device's files), LogEcho (Android's log);
//   ExternalIntents lists what went to other apps.
//   Reset()                  finishes everything and forgets the run's state (tests)
// Every input and start runs on the calling thread as the UI thread and then drains the loop until it is idle
// (nothing due, no async void work outstanding, no post for a short quiet time; delayed work up to DelayHorizon ahead).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static partial class DeviceHost
    {
        // ---- settings
        public static HashSet<string> DeniedPermissions { get; } = new HashSet<string>();
        public static bool EuiccEnabled { get; set; }
        public static HashSet<string> InstalledPackages { get; } = new HashSet<string>();
        /// <summary>Answers an intent that no activity of the app takes (another app's screen) when it was started
        /// for a result; by default the user backs out (Canceled).</summary>
        public static Func<Intent, (Result result, Intent data)> ExternalActivity { get; set; }
        public static TextWriter LogEcho { get => Log.Echo; set => Log.Echo = value; }
        /// <summary>The folder that holds the device's storage (the app's databases); a fresh temporary one for each
        /// device run (and after Reset).</summary>
        public static string StorageRoot { get; set; } = NewStorageRoot();
        static string NewStorageRoot() => Path.Combine(Path.GetTempPath(), "android-device-" + Guid.NewGuid().ToString("N"));
        internal static Java.IO.File Storage(string path)
        {
            var dir = Path.Combine(StorageRoot, path);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
        public static TimeSpan DelayHorizon { get; set; } = TimeSpan.FromSeconds(10);
        public static TimeSpan MaxWait { get; set; } = TimeSpan.FromSeconds(30);
        public static TimeSpan QuietTime { get; set; } = TimeSpan.FromMilliseconds(30);

        // ---- state
        static Application application;
        static Resources resources;
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly List<string> toasts = new List<string>();
        static readonly List<Intent> external = new List<Intent>();
        static readonly Dictionary<Activity, List<(int, Result, Intent)>> pendingResults = new Dictionary<Activity, List<(int, Result, Intent)>>();

        public static Application Application => application ??= CreateApplication(null);
        public static IReadOnlyList<Activity> Activities => stack.ToList();
        public static Activity CurrentActivity => stack.LastOrDefault(a => !a.IsFinishing);
        public static IReadOnlyList<Dialog> Dialogs => CurrentActivity?.Dialogs.ToList() ?? new List<Dialog>();
        public static IReadOnlyList<Intent> ExternalIntents => external.ToList();
        public static IReadOnlyList<string> Toasts => toasts.ToList();

        /// <summary>Switches the app's language (the device locale or AppCompat's application locales): the
        /// activities are recreated, as Android does on a configuration change.</summary>
        public static void SetLanguage(string language)
        {
            if (Resources.Configuration.Language == language) return;
            Resources.Configuration.Language = language;
            foreach (var a in stack.ToList()) Recreate(a);
        }

        internal static Resources Resources => resources ??= new Resources(new Configuration { Language = "en" }, new DisplayMetrics());
        internal static int ApplicationTheme;
        internal static string PackageName => Resources.AppPackage;
        internal static readonly PackageManager PackageManager = new DevicePackageManager();
        internal static readonly ContentResolver ContentResolver = new DeviceContentResolver();
        internal static readonly Android.Views.InputMethods.InputMethodManager InputMethodManager = new Android.Views.InputMethods.InputMethodManager();
        internal static readonly Android.Telephony.Euicc.EuiccManager EuiccManager = new Android.Telephony.Euicc.EuiccManager();
        internal static bool IsGranted(string permission) => !DeniedPermissions.Contains(permission);

        // ---- the UI loop
        public static void Run(Action action) => Looper.MainLooper.Run(action, DelayHorizon, MaxWait, QuietTime);
        public static void RunUntilIdle() => Run(null);
        public static void AdvanceTime(TimeSpan span) { Looper.MainLooper.Skip(span); RunUntilIdle(); }
        static void Post(Action action) => new Handler(Looper.MainLooper).Post(action);

        // ---- starting the app
        public static Activity Launch(Assembly app = null)
        {
            Run(() =>
            {
                app ??= AppAssemblies().FirstOrDefault(a => a.GetTypes().Any(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true))
                    ?? throw new InvalidOperationException("no [Activity(MainLauncher = true)] in the loaded assemblies");
                application = CreateApplication(app);
                var launcher = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                    ?? throw new InvalidOperationException(app.GetName().Name + " has no [Activity(MainLauncher = true)]");
                var intent = new Intent(Application, launcher).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
                StartActivity(intent.AddFlags(ActivityFlags.NewTask), null, -1, null);
            });
            return CurrentActivity;
        }

        static Application CreateApplication(Assembly app)
        {
            var type = app?.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? app?.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            Application a;
            if (type == null) a = new Application();
            else
            {
                var handleCtor = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
                a = (Application)(handleCtor != null ? handleCtor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(type, true));
                var theme = type.GetCustomAttribute<ApplicationAttribute>()?.Theme;
                if (theme != null) ApplicationTheme = StyleId(theme);
            }
            application = a;
            a.OnCreate();
            return a;
        }

        static int StyleId(string theme) => ResourceTable.GetId("style", theme.Replace("@style/", "").Replace('.', '_'));

        public static T Start<T>(Intent intent = null) where T : Activity => (T)Start(typeof(T), intent);

        public static Activity Start(Type activityType, Intent intent = null)
        {
            var i = intent == null ? new Intent() : new Intent(intent);
            i.Component = activityType;
            Run(() => StartActivity(i, null, -1, null));
            return CurrentActivity;
        }

        static IEnumerable<Assembly> AppAssemblies() => AppDomain.CurrentDomain.GetAssemblies()
            .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == typeof(Activity).Assembly.GetName().Name));

        // ---- activities
        internal static void StartActivity(Intent intent, Activity from, int requestCode, Action<int, Result, Intent> fragmentResult)
        {
            intent = new Intent(intent);
            Post(() => DoStart(intent, from, requestCode, fragmentResult));
        }

        static void DoStart(Intent intent, Activity from, int requestCode, Action<int, Result, Intent> fragmentResult)
        {
            var type = intent.Component ?? AppAssemblies().SelectMany(SafeTypes)
                .FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && intent.Action != null && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
            if (type == null)
            {
                external.Add(intent);
                if (from == null || requestCode < 0) return;
                var (result, data) = ExternalActivity?.Invoke(intent) ?? (App.Result.Canceled, null);
                from.PerformPause(); from.PerformStop();
                Queue(from, requestCode, result, data, fragmentResult);
                Resume(from, true);
                return;
            }
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            if ((intent.Flags & (ActivityFlags.NewTask | ActivityFlags.ClearTask)) == (ActivityFlags.NewTask | ActivityFlags.ClearTask))
                foreach (var a in stack.ToList()) Destroy(a);
            var top = CurrentActivity;
            bool singleTop = (intent.Flags & ActivityFlags.SingleTop) != 0 || attr?.LaunchMode == LaunchMode.SingleTop;
            var existing = stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            if (existing != null && ((intent.Flags & ActivityFlags.ClearTop) != 0 || attr?.LaunchMode == LaunchMode.SingleTask))
            {
                foreach (var a in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToList()) { if (a == top) a.PerformPause(); Destroy(a); }
                if (singleTop || attr?.LaunchMode == LaunchMode.SingleTask)
                {
                    existing.PerformNewIntent(intent);
                    Resume(existing, existing.LifecycleState == Activity.State.Stopped);
                    return;
                }
                Destroy(existing);
                top = CurrentActivity;
            }
            else if (singleTop && top != null && top.GetType() == type)
            {
                top.PerformPause();
                top.PerformNewIntent(intent);
                top.PerformResume();
                return;
            }

            if (top != null && top.LifecycleState == Activity.State.Resumed) { top.PerformPause(); Callbacks(c => c.OnActivityPaused(top)); }
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Attach(Application);
            activity.Application = Application;
            activity.Intent = intent;
            activity.Title = attr?.Label;
            if (attr?.Theme != null) activity.themeResId0 = StyleId(attr.Theme);
            if (from != null && requestCode >= 0)
            {
                activity.ResultTo = from; activity.RequestCode = requestCode;
                if (fragmentResult != null) activity.FragmentResult = fragmentResult;
            }
            stack.Add(activity);
            activity.PerformCreate(null);
            Callbacks(c => c.OnActivityCreated(activity, null));
            activity.PerformStart();
            Callbacks(c => c.OnActivityStarted(activity));
            activity.PerformResume();
            Callbacks(c => c.OnActivityResumed(activity));
            Log.Info("ActivityTaskManager", $"Displayed {PackageName}/{type.FullName}");
            activity.Window.DecorView.DispatchAttached(activity.Window);
            CreateOptionsMenu(activity);
            if (top != null && top != activity && !top.IsDestroyed) { top.PerformStop(); Callbacks(c => c.OnActivityStopped(top)); }
        }

        static IEnumerable<Type> SafeTypes(Assembly a)
        {
            try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        static void Callbacks(Action<Application.IActivityLifecycleCallbacks> call)
        {
            foreach (var c in Application.LifecycleCallbacks.ToList()) call(c);
        }


        static void Queue(Activity to, int requestCode, Result result, Intent data, Action<int, Result, Intent> fragmentResult)
        {
            if (fragmentResult != null) { fragmentResult(requestCode, result, data); return; }
            if (!pendingResults.TryGetValue(to, out var list)) pendingResults[to] = list = new List<(int, Result, Intent)>();
            list.Add((requestCode, result, data));
        }

        /// <summary>Brings an activity back to the front: results waiting for it first, then restart and resume.</summary>
        static void Resume(Activity a, bool restart)
        {
            if (pendingResults.TryGetValue(a, out var list))
            {
                pendingResults.Remove(a);
                foreach (var (rc, result, data) in list) a.DispatchActivityResult(rc, result, data);
            }
            if (restart) { a.PerformRestart(); Callbacks(c => c.OnActivityStarted(a)); }
            a.PerformResume();
            Callbacks(c => c.OnActivityResumed(a));
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            Post(() =>
            {
                if (activity.IsDestroyed) return;
                bool wasTop = stack.LastOrDefault() == activity;
                if (activity.LifecycleState == Activity.State.Resumed) { activity.PerformPause(); Callbacks(c => c.OnActivityPaused(activity)); }
                if (activity.ResultTo != null && activity.RequestCode >= 0)
                    Queue(activity.ResultTo, activity.RequestCode, activity.ResultCode, activity.ResultData, activity.FragmentResult);
                stack.Remove(activity);
                var below = stack.LastOrDefault();
                if (wasTop && below != null && below.LifecycleState != Activity.State.Resumed)
                    Resume(below, below.LifecycleState == Activity.State.Stopped);
                Destroy(activity);
            });
        }

        internal static void FinishAffinity(Activity activity)
        {
            int index = stack.IndexOf(activity);
            foreach (var a in stack.Take(index + 1).Reverse().ToList()) Finish(a);
        }

        static void Destroy(Activity a)
        {
            if (a.IsDestroyed) return;
            a.IsFinishing = true;
            if (a.LifecycleState == Activity.State.Resumed) { a.PerformPause(); Callbacks(c => c.OnActivityPaused(a)); }
            if (a.LifecycleState != Activity.State.Stopped) { a.PerformStop(); Callbacks(c => c.OnActivityStopped(a)); }
            foreach (var d in a.Dialogs.ToList()) d.Dismiss();
            a.PerformDestroy();
            Callbacks(c => c.OnActivityDestroyed(a));
            a.Window.DecorView.DispatchDetached();
            stack.Remove(a);
            pendingResults.Remove(a);
        }

        internal static void Recreate(Activity old)
        {
            Post(() =>
            {
                int index = stack.IndexOf(old);
                if (index < 0) return;
                var fresh = (Activity)Activator.CreateInstance(old.GetType(), true);
                fresh.Attach(Application); fresh.Application = Application; fresh.Intent = old.Intent; fresh.Title = old.Title;
                fresh.themeResId0 = old.themeResId0; fresh.ResultTo = old.ResultTo; fresh.RequestCode = old.RequestCode;
                bool resumed = old.LifecycleState == Activity.State.Resumed;
                Destroy(old);
                stack.Insert(Math.Min(index, stack.Count), fresh);
                fresh.PerformCreate(null);
                Callbacks(c => c.OnActivityCreated(fresh, null));
                fresh.PerformStart();
                if (resumed) { fresh.PerformResume(); fresh.Window.DecorView.DispatchAttached(fresh.Window); CreateOptionsMenu(fresh); }
                else fresh.PerformStop();
            });
        }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode, Action<int, string[], Permission[]> fragment)
        {
            Post(() =>
            {
                var grants = permissions.Select(p => IsGranted(p) ? Permission.Granted : Permission.Denied).ToArray();
                bool resumed = activity.LifecycleState == Activity.State.Resumed;
                if (resumed) activity.PerformPause();
                if (fragment != null) fragment(requestCode, permissions, grants);
                else activity.DispatchPermissionsResult(null, requestCode, permissions, grants);
                if (resumed) activity.PerformResume();
            });
        }

        internal static void CreateOptionsMenu(Activity activity)
        {
            var menu = new Menu();
            activity.DispatchCreateOptionsMenu(menu);
            activity.OnPrepareOptionsMenu(menu);
            activity.OptionsMenu = menu;
        }

        // ---- dialogs and toasts
        internal static Activity OwnerOf(Context context)
        {
            for (var c = context; c != null; c = (c as ContextWrapper)?.BaseContext)
                if (c is Activity a) return a;
            return CurrentActivity;
        }

        internal static void Shown(Dialog dialog)
        {
            var owner = OwnerOf(dialog.Context);
            if (owner == null) throw new InvalidOperationException("Unable to add window -- token null is not valid; is your activity running?");
            if (!owner.Dialogs.Contains(dialog)) owner.Dialogs.Add(dialog);
        }

        internal static void Dismissed(Dialog dialog)
        {
            foreach (var a in stack) a.Dialogs.Remove(dialog);
        }

        internal static void Toast(string text) { lock (toasts) toasts.Add(text); }

        // ---- broadcasts
        internal static void Register(BroadcastReceiver receiver, IntentFilter filter) => receivers.Add((receiver, filter));
        internal static void Unregister(BroadcastReceiver receiver) => receivers.RemoveAll(r => r.receiver == receiver);

        public static void SendBroadcast(Intent intent) => Run(() => Broadcast(intent));

        internal static void Broadcast(Intent intent)
        {
            var copy = new Intent(intent);
            Post(() =>
            {
                foreach (var (receiver, filter) in receivers.ToList())
                    if (copy.Component == null ? filter.HasAction(copy.Action) : copy.Component == receiver.GetType())
                        receiver.OnReceive(Application, copy);
                foreach (var t in AppAssemblies().SelectMany(SafeTypes).Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                             && t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled == true
                             && (copy.Component == t || copy.Component == null && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(copy.Action)))))
                    ((BroadcastReceiver)Activator.CreateInstance(t, true)).OnReceive(Application, copy);
            });
        }

        /// <summary>Play services' SMS retriever: the broadcast with the SMS it caught (null: it timed out waiting).</summary>
        public static void SmsRetrieved(string message)
        {
            var intent = new Intent(Android.Gms.Auth.Api.Phone.SmsRetriever.SmsRetrievedAction);
            var extras = new Bundle();
            extras.Map[Android.Gms.Auth.Api.Phone.SmsRetriever.ExtraStatus] = new Android.Gms.Common.Apis.Statuses(
                message == null ? Android.Gms.Common.Apis.CommonStatusCodes.Timeout : Android.Gms.Common.Apis.CommonStatusCodes.Success);
            if (message != null) extras.PutString(Android.Gms.Auth.Api.Phone.SmsRetriever.ExtraSmsMessage, message);
            SendBroadcast(intent.PutExtras(extras));
        }

        // ---- input
        /// <summary>The topmost window's root: the last showing dialog's, else the current activity's decor view.</summary>
        static View TopWindow => (Dialogs.LastOrDefault()?.Window ?? CurrentActivity?.Window)?.DecorView;

        public static View FindView(int id) => TopWindow?.FindViewById(id) ?? throw new ArgumentException($"no view with id 0x{id:x} ({IdName(id)}) on the screen");

        public static void Tap(int id) => Tap(FindView(id, 0));

        /// <summary>The nth view (from 0, in tree order) with that id shown on the screen (it and the views above it
        /// visible), e.g. a row's view in the second row; a user sees and reaches no other.</summary>
        public static View FindView(int id, int nth) => TopWindow?.Walk().Where(v => v.Id == id && v.IsShown).ElementAtOrDefault(nth)
            ?? throw new ArgumentException($"no view {nth} with id 0x{id:x} ({IdName(id)}) on the screen");

        /// <summary>The view a user's input goes to: input to a view not shown fails as to an id not on the screen.</summary>
        static T Shown<T>(T view) where T : View => view?.IsShown == false ? throw new ArgumentException($"no view with id 0x{view.Id:x} ({IdName(view.Id)}) on the screen") : view;

        /// <summary>A tap on a view: the first view from it upwards that takes clicks gets them (a list item gets an
        /// item click); a focusable view takes the focus first.</summary>
        public static void Tap(View view) => Run(() =>
        {
            for (View v = Shown(view); v != null; v = v.Parent as View)
            {
                if (v is TextView link && !link.HasOnClickListeners && link.ClickLink()) return;
                if (v.Clickable || v.HasOnClickListeners || v.Focusable && v is EditText)
                {
                    if (!v.Enabled) return;
                    if (v.FocusableInTouchMode && v.RequestFocus() && v is EditText) InputMethodManager.Shown = true;
                    v.PerformClick();
                    return;
                }
                if (v.Parent is AdapterView list) { list.PerformItemClick(v); return; }
            }
        });

        public static void LongTap(View view) => Run(() =>
        {
            for (View v = Shown(view); v != null; v = v.Parent as View)
                if (v.LongClickable) { if (v.Enabled) v.PerformLongClick(); return; }
        });

        public static void TypeText(int id, string text) => TypeText(FindView(id, 0), text);

        /// <summary>Typing into a text field: it takes the focus, its text is cleared and the text typed key by key.</summary>
        public static void TypeText(View view, string text) => Run(() =>
        {
            var field = Shown(view) as TextView ?? throw new ArgumentException(view + " is not a text view");
            if (!field.Enabled) return;
            if (field.RequestFocus() && field is EditText) InputMethodManager.Shown = true;
            if (field.Text.Length > 0) field.Type("");
            foreach (var c in text ?? "") field.Type(field.Text + c);
        });

        public static void EditorAction(View view, Android.Views.InputMethods.ImeAction action) => Run(() => ((TextView)view).OnEditorAction(action));

        public static void Select(int id, int index) => Select(FindView(id, 0), index);

        /// <summary>Picks the index-th entry of a spinner, list, pager, radio group or recycler view.</summary>
        public static void Select(View view, int index)
        {
            Run(() =>
            {
                switch (Shown(view))
                {
                    case AbsSpinner spinner: spinner.SetSelection(index); break;
                    case AdapterView list: list.PerformItemClick(list.ItemViewAt(index)); break;
                    case AndroidX.ViewPager.Widget.ViewPager pager: pager.CurrentItem = index; break;
                    case RadioGroup group: ((RadioButton)group.Walk().OfType<RadioButton>().ElementAt(index)).Checked = true; break;
                    case ViewGroup g: Tap(g.GetChildAt(index)); break;
                }
            });
        }

        /// <summary>A link followed in a web view's page.</summary>
        public static void WebNavigate(Android.Webkit.WebView view, string url) => Run(() => view.Navigate(url));

        /// <summary>A file input in a web view's page: the chrome client's file chooser; returns what the page got
        /// (null when the chooser was not shown or the user backed out).</summary>
        public static Android.Net.Uri[] WebChooseFile(Android.Webkit.WebView view, params string[] acceptTypes)
        {
            Java.Lang.Object received = null;
            Run(() => view.WebChromeClient?.OnShowFileChooser(view, new ValueCallback(v => received = v), new Android.Webkit.DeviceFileChooserParams(acceptTypes)));
            return received == null ? null : Android.Runtime.JavaArray<Java.Lang.Object>.FromJniHandle(received.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer)?.OfType<Android.Net.Uri>().ToArray();
        }

        sealed class ValueCallback : Java.Lang.Object, Android.Webkit.IValueCallback
        {
            readonly Action<Java.Lang.Object> onValue;
            internal ValueCallback(Action<Java.Lang.Object> onValue) { this.onValue = onValue; }
            public void OnReceiveValue(Java.Lang.Object value) => onValue(value);
        }

        /// <summary>A pull-to-refresh on a swipe refresh layout.</summary>
        public static void PullToRefresh(AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout view) => Run(Shown(view).Pull);

        public static void SelectMenuItem(int id) => Run(() =>
        {
            var a = CurrentActivity;
            var item = a?.OptionsMenu?.FindItem(id) ?? throw new ArgumentException($"no menu item {IdName(id)}");
            if (item.IsVisible && item.IsEnabled) a.DispatchOptionsItemSelected(item);
        });

        /// <summary>The back key: the top dialog is cancelled if it can be, else the activity handles it.</summary>
        public static void Back() => Run(() =>
        {
            var dialog = Dialogs.LastOrDefault();
            if (dialog != null) { dialog.OnBackPressed(); return; }
            CurrentActivity?.HandleBack();
        });

        public static void Reset()
        {
            Run(() => { foreach (var a in stack.AsEnumerable().Reverse().ToList()) Destroy(a); });
            stack.Clear(); receivers.Clear(); pendingResults.Clear();
            Looper.MainLooper.Restart();
            lock (toasts) toasts.Clear();
            external.Clear(); DeniedPermissions.Clear(); InstalledPackages.Clear();
            ExternalActivity = null; EuiccEnabled = false; application = null; resources = null; ApplicationTheme = 0;
            StorageRoot = NewStorageRoot();
            SharedPreferences.Clear();
        }

        // ---- the screen as text
        internal static string IdName(int id) => id > 0 && ResourceTable.TryGetName(id, out _, out var name) ? name : null;

        public static string Describe()
        {
            var sb = new StringBuilder();
            var a = CurrentActivity;
            if (a == null) sb.AppendLine("(no activity)");
            else
            {
                sb.Append("Activity ").Append(a.GetType().FullName);
                if (!string.IsNullOrEmpty(a.Title)) sb.Append(" \"").Append(a.Title).Append('"');
                sb.AppendLine();
                foreach (var v in a.Window.Content.children) Describe(v, 1, sb);
                foreach (var d in a.Dialogs)
                {
                    sb.Append("Dialog ").AppendLine(d.Owner?.GetType().FullName ?? d.GetType().FullName);
                    foreach (var v in d.Window.Content.children) Describe(v, 1, sb);
                }
                var menu = a.OptionsMenu?.Items.Where(i => i.IsVisible).ToList();
                if (menu?.Count > 0) sb.Append("Menu: ").AppendLine(string.Join(", ", menu.Select(i => $"{IdName(i.ItemId) ?? i.ItemId.ToString()} \"{i.Title}\"")));
            }
            lock (toasts) { foreach (var t in toasts) sb.Append("Toast \"").Append(t).AppendLine("\""); toasts.Clear(); }
            return sb.ToString();
        }

        static void Describe(View v, int depth, StringBuilder sb)
        {
            sb.Append(' ', depth * 2).Append(v.GetType().Name);
            var id = IdName(v.Id);
            if (id != null) sb.Append(" #").Append(id);
            v.DescribeState(sb);
            if (!v.Enabled) sb.Append(" [disabled]");
            if (v.Visibility != ViewStates.Visible) { sb.Append(" [").Append(v.Visibility.ToString().ToLowerInvariant()).AppendLine("]"); return; }
            sb.AppendLine();
            if (v is ViewGroup g) foreach (var c in g.children) Describe(c, depth + 1, sb);
        }
    }
}
