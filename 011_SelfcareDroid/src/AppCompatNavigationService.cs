using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikCore.Managers;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid
{
    /// <summary>
    /// The app's navigation service: a page key opens the activity configured for it, carrying the key and, when
    /// given, the parameter (kept here until the opened screen takes it with GetAndRemoveParameter). CLEAR_STACK opens
    /// the screen as the only one (a root screen, see NativeNavigationManager); NORMAL and PRESENT open it over the
    /// current one. A page the app shows as a dialog (configured with the action that shows it) opens that dialog over
    /// the current screen. A key with no screen in this app is logged and nothing opens. It keeps the app's activities (as
    /// the application's lifecycle callbacks) to go back, and handles the view models' navigation messages.
    /// </summary>
    public class AppCompatNavigationService : Java.Lang.Object, IMyNavigationService, Application.IActivityLifecycleCallbacks
    {
        public const string PageKeyExtra = "PageKey";
        public const string ParameterKeyExtra = "ParameterKey";
        const string Tag = "Navigation";

        private readonly Dictionary<string, Type> _pages = new Dictionary<string, Type>();
        private readonly Dictionary<string, Action> _dialogs = new Dictionary<string, Action>();
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();
        private readonly List<Activity> _activities = new List<Activity>();

        public AppCompatNavigationService()
        {
            Messenger.Default.Register<string>(this, BaseViewModel.BaseMessengerKeys.NativeOrMvvmNavigation, key => NavigateTo(key, null, NavigationStackMode.CLEAR_STACK));
            Messenger.Default.Register<string>(this, BaseViewModel.BaseMessengerKeys.NativeOrMvvmNavigationWithHistory, key => NavigateTo(key, null, NavigationStackMode.NORMAL));
            Messenger.Default.Register<string>(this, BaseViewModel.BaseMessengerKeys.GoToHome, _ => NavigateTo(ViewModelLocator.NewLandingPage, null, NavigationStackMode.CLEAR_STACK));
            Messenger.Default.Register<string>(this, BaseViewModel.BaseMessengerKeys.CloseApplication, _ => Top?.FinishAffinity());
        }

        /// <summary>
        /// The activity that shows the page of the key.
        /// </summary>
        public void Configure(string pageKey, Type activityType)
        {
            _pages[pageKey] = activityType;
        }

        /// <summary>
        /// The dialog that shows the page of the key.
        /// </summary>
        public void Configure(string pageKey, Action showDialog)
        {
            _dialogs[pageKey] = showDialog;
        }

        public object Parameter { get; private set; }

        private Activity Top => _activities.LastOrDefault(activity => !activity.IsFinishing);

        public string CurrentPageKey => PageKeyOf(Top);

        private string PageKeyOf(Activity activity) => activity == null ? null : activity.Intent?.GetStringExtra(PageKeyExtra) ?? GetPageKeyFromView(activity.GetType());

        public string GetPageKeyFromView(Type view) => _pages.FirstOrDefault(page => page.Value == view).Key;

        public bool MVVMLightNavigationExists(string pageKey) => pageKey != null && _pages.ContainsKey(pageKey);

        /// <summary>
        /// Opens the page over the current one; a screen's own navigation (the side menu's) keeps the root-screen
        /// choice its caller made in NativeNavigationManager.
        /// </summary>
        public void NavigateTo(string pageKey) => Open(pageKey, null, NavigationStackMode.NORMAL);

        public void NavigateTo(string pageKey, object parameter) => NavigateTo(pageKey, parameter, NavigationStackMode.NORMAL);

        public void NavigateTo(string pageKey, object parameter, NavigationStackMode mode)
        {
            NativeNavigationManager.IsToClearStack = mode == NavigationStackMode.CLEAR_STACK;
            Open(pageKey, parameter, mode);
        }

        private void Open(string pageKey, object parameter, NavigationStackMode mode)
        {
            if (pageKey != null && _dialogs.TryGetValue(pageKey, out var showDialog))
            {
                showDialog();
                return;
            }
            if (!MVVMLightNavigationExists(pageKey))
            {
                Log.Info(Tag, $"no screen for page key {pageKey}; staying on {CurrentPageKey}");
                return;
            }
            Context from = (Context)Top ?? Application.Context;
            var intent = new Intent(from, _pages[pageKey]).PutExtra(PageKeyExtra, pageKey)
                .PutExtra(Matrixx20BaseNavigationActivity<Matrixx20BaseNavigationViewModel>.PresentSideMenuNavigation, NativeNavigationManager.IsToClearStack);
            if (parameter != null)
            {
                var parameterKey = Guid.NewGuid().ToString();
                _parameters[parameterKey] = parameter;
                intent.PutExtra(ParameterKeyExtra, parameterKey);
            }
            Parameter = parameter;
            if (mode == NavigationStackMode.CLEAR_STACK || Top == null)
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            from.StartActivity(intent);
        }

        /// <summary>
        /// The parameter the screen was opened with (the default when there is none); it is handed out once.
        /// </summary>
        public T GetAndRemoveParameter<T>(Intent intent)
        {
            var parameterKey = intent?.GetStringExtra(ParameterKeyExtra);
            if (parameterKey == null || !_parameters.TryGetValue(parameterKey, out var parameter))
                return default(T);
            _parameters.Remove(parameterKey);
            return (T)parameter;
        }

        public void GoBack() => Top?.OnBackPressed();

        /// <summary>
        /// Closes the presented screen.
        /// </summary>
        public void DismissView() => Top?.Finish();

        /// <summary>
        /// Closes every screen over the last one of the page key; with none of that key nothing closes.
        /// </summary>
        public void MultipleGoBack(string pageKey)
        {
            var open = _activities.Where(activity => !activity.IsFinishing).ToList();
            int index = open.FindLastIndex(activity => PageKeyOf(activity) == pageKey);
            if (index < 0)
            {
                Log.Info(Tag, $"no screen {pageKey} to go back to; staying on {CurrentPageKey}");
                return;
            }
            foreach (var activity in open.Skip(index + 1).Reverse())
                activity.Finish();
        }

        /// <summary>
        /// Closes the screens of the page key wherever they are in the stack.
        /// </summary>
        public void RemoveViewFromStack(string pageKey)
        {
            foreach (var activity in _activities.Where(activity => !activity.IsFinishing && PageKeyOf(activity) == pageKey).ToList())
                activity.Finish();
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => _activities.Add(activity);

        public void OnActivityDestroyed(Activity activity) => _activities.Remove(activity);

        public void OnActivityStarted(Activity activity) { }
        public void OnActivityResumed(Activity activity) { }
        public void OnActivityPaused(Activity activity) { }
        public void OnActivityStopped(Activity activity) { }
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
    }
}
