// Stand-in for AndroidX.Fragment.App (Xamarin.AndroidX.Fragment): Fragment and DialogFragment with their lifecycle,
// FragmentActivity, FragmentManager and its transactions (add, replace, remove, show, hide, back stack), and the
// fragment pager adapters. A fragment's state follows its host (the activity, or the parent fragment); its view goes
// into the container the transaction names; a dialog fragment's view goes into its dialog, shown on start.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        public Fragment(int contentLayoutId) { ContentLayoutId = contentLayoutId; }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal int ContentLayoutId;

        internal enum FState { Initial, Attached, Created, ViewCreated, Started, Resumed }
        internal FState State;
        internal FragmentManagerImpl Manager;
        internal FragmentActivity Host;
        FragmentManagerImpl child;
        internal FragmentManagerImpl Child => child;

        public FragmentActivity Activity => Host;
        public Context Context => Host;
        public Bundle Arguments { get; set; }
        public FragmentManager FragmentManager => Manager;
        public FragmentManager ParentFragmentManager => Manager ?? throw new InvalidOperationException($"Fragment {this} not associated with a fragment manager.");
        public FragmentManager ChildFragmentManager => child ??= new FragmentManagerImpl(Host, this);
        public Fragment ParentFragment => Manager?.ParentFragment;
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        public bool IsAdded => Manager != null && Manager.Added.Contains(this);
        public bool IsHidden { get; internal set; }
        public bool IsDetached { get; internal set; }
        public bool IsRemoving { get; internal set; }
        public bool IsResumed => State == FState.Resumed;
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.IsAttachedToWindow && View.Visibility == ViewStates.Visible;
        public bool IsStateSaved => false;
        public Resources Resources => RequireContext().Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(RequireContext());
        public bool HasOptionsMenu { get; set; }

        public FragmentActivity RequireActivity() => Host ?? throw new InvalidOperationException($"Fragment {this} not attached to an activity.");
        public Context RequireContext() => Host ?? throw new InvalidOperationException($"Fragment {this} not attached to a context.");

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public void StartActivity(Intent intent) => RequireActivity().StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) =>
            DeviceHost.StartActivity(intent, RequireActivity(), requestCode, (rc, result, data) => OnActivityResult(rc, (int)result, data));
        public void RequestPermissions(string[] permissions, int requestCode) =>
            DeviceHost.RequestPermissions(RequireActivity(), permissions, requestCode, OnRequestPermissionsResult);
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        public virtual void OnAttach(Context context) { if (context is Android.App.Activity a) OnAttach(a); }
        [Obsolete] public virtual void OnAttach(Android.App.Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) =>
            ContentLayoutId != 0 ? inflater.Inflate(ContentLayoutId, container, false) : null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        [Obsolete] public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual void OnPrepareOptionsMenu(IMenu menu) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>Creates the fragment's view (a dialog fragment puts it in its dialog instead).</summary>
        internal virtual void CreateView(ViewGroup container)
        {
            View = OnCreateView(LayoutInflater, container, null);
            if (View != null)
            {
                if (IsHidden) View.Visibility = ViewStates.Gone;
                if (container != null && View.Parent == null) container.AddView(View);
                OnViewCreated(View, null);
            }
#pragma warning disable CS0612
            OnActivityCreated(null);
#pragma warning restore CS0612
            OnViewStateRestored(null);
        }

        internal virtual void DestroyView()
        {
            OnDestroyView();
            if (View?.Parent is ViewGroup parent) parent.RemoveView(View);
            View = null;
        }

        public override string ToString() => GetType().Name + (Tag != null ? " tag=" + Tag : "") + (Id != 0 ? " id=0x" + Id.ToString("x") : "");
    }

    public partial class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int StyleNormal = 0, StyleNoTitle = 1, StyleNoFrame = 2, StyleNoInput = 3;
        public Dialog Dialog { get; private set; }
        public bool ShowsDialog { get; set; } = true;
        bool cancelable = true, dismissed;
        FragmentManager shownBy; // the manager Show committed the add to, before the add has run
        public bool Cancelable { get => cancelable; set { cancelable = value; Dialog?.SetCancelable(value); } }
        public int Theme { get; private set; }
        internal int Style;

        public void SetStyle(int style, int theme) { Style = style; if (theme != 0) Theme = theme; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(RequireContext(), Theme);

        public virtual void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            shownBy = manager;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual int Show(FragmentTransaction transaction, string tag)
        {
            dismissed = false;
            return transaction.Add(this, tag).Commit();
        }

        public virtual void Dismiss() => DismissInternal();
        public virtual void DismissAllowingStateLoss() => DismissInternal();

        void DismissInternal()
        {
            if (dismissed) return;
            dismissed = true;
            if (Dialog != null && Dialog.IsShowing) Dialog.Dismiss();
            // As on Android, a dismiss right after Show removes the dialog once its pending add has run.
            var manager = IsAdded ? Manager : shownBy;
            shownBy = null;
            if (manager != null) manager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
        }

        public virtual void OnCancel(IDialogInterface dialog) { }
        public virtual void OnDismiss(IDialogInterface dialog) => DismissInternal();

        internal override void CreateView(ViewGroup container)
        {
            if (!ShowsDialog) { base.CreateView(container); return; }
            Dialog = OnCreateDialog(null);
            Dialog.Owner = this;
            Dialog.SetCancelable(cancelable);
            View = OnCreateView(LayoutInflater.From(Dialog.Context), null, null);
            if (View != null)
            {
                Dialog.SetContentView(View);
                OnViewCreated(View, null);
            }
            Dialog.SetOnCancelListener(this);
            Dialog.SetOnDismissListener(this);
#pragma warning disable CS0612
            OnActivityCreated(null);
#pragma warning restore CS0612
            OnViewStateRestored(null);
        }

        public override void OnStart()
        {
            base.OnStart();
            if (Dialog != null && !dismissed) Dialog.Show();
        }

        internal override void DestroyView()
        {
            if (Dialog != null)
            {
                dismissed = true;
                if (Dialog.IsShowing) Dialog.Dismiss();
            }
            OnDestroyView();
            View = null;
            Dialog = null;
        }
    }

    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        FragmentManagerImpl fragments;
        internal FragmentManagerImpl Fragments => fragments ??= new FragmentManagerImpl(this, null);
        public FragmentManager SupportFragmentManager => Fragments;

        internal override void PerformCreate(Bundle state) { base.PerformCreate(state); Fragments.SetHostState(Fragment.FState.Created); }
        internal override void PerformStart()
        {
            Fragments.ExecutePendingTransactions();
            Fragments.SetHostState(Fragment.FState.ViewCreated);
            base.PerformStart();
            Fragments.SetHostState(Fragment.FState.Started);
        }
        internal override void PerformResume() { base.PerformResume(); Fragments.ExecutePendingTransactions(); Fragments.SetHostState(Fragment.FState.Resumed); }
        internal override void PerformPause() { Fragments.SetHostState(Fragment.FState.Started); base.PerformPause(); }
        internal override void PerformStop() { Fragments.SetHostState(Fragment.FState.ViewCreated); base.PerformStop(); }
        internal override void PerformDestroy() { Fragments.SetHostState(Fragment.FState.Initial); base.PerformDestroy(); }

        public override void OnBackPressed()
        {
            if (Fragments.PopBackStackImmediate()) return;
            base.OnBackPressed();
        }

        internal override void DispatchCreateOptionsMenu(Android.Views.Menu menu)
        {
            base.DispatchCreateOptionsMenu(menu);
            foreach (var f in Fragments.AllShown().Where(f => f.HasOptionsMenu)) f.OnCreateOptionsMenu(menu, MenuInflater);
        }

        internal override bool DispatchOptionsItemSelected(IMenuItem item) =>
            base.DispatchOptionsItemSelected(item) || Fragments.AllShown().Where(f => f.HasOptionsMenu).Any(f => f.OnOptionsItemSelected(item));
    }

    public abstract partial class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager() { }
        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract FragmentTransaction BeginTransaction();
        public abstract Fragment FindFragmentById(int id);
        public abstract Fragment FindFragmentByTag(string tag);
        public abstract IList<Fragment> Fragments { get; }
        public abstract int BackStackEntryCount { get; }
        public abstract bool ExecutePendingTransactions();
        public abstract void PopBackStack();
        public abstract bool PopBackStackImmediate();
        public abstract void PopBackStack(string name, int flags);
        public abstract bool IsDestroyed { get; }
        public bool IsStateSaved => false;
        public const int PopBackStackInclusive = 1;
    }

    /// <summary>The fragment manager of an activity or of a fragment (its child fragments).</summary>
    internal sealed class FragmentManagerImpl : FragmentManager
    {
        internal readonly FragmentActivity Host;
        internal readonly Fragment ParentFragment;
        internal readonly List<Fragment> Added = new List<Fragment>();
        readonly List<FragmentTransactionImpl> backStack = new List<FragmentTransactionImpl>();
        readonly List<FragmentTransactionImpl> pending = new List<FragmentTransactionImpl>();
        Fragment.FState hostState;
        bool destroyed;

        internal FragmentManagerImpl(FragmentActivity host, Fragment parent) { Host = host; ParentFragment = parent; if (parent != null) hostState = parent.State; }

        public override FragmentTransaction BeginTransaction() => new FragmentTransactionImpl(this);
        public override Fragment FindFragmentById(int id) => Added.LastOrDefault(f => f.Id == id);
        public override Fragment FindFragmentByTag(string tag) => tag == null ? null : Added.LastOrDefault(f => f.Tag == tag);
        public override IList<Fragment> Fragments => Added.ToList();
        public override int BackStackEntryCount => backStack.Count;
        public override bool IsDestroyed => destroyed;

        internal IEnumerable<Fragment> AllShown() =>
            Added.Where(f => !f.IsHidden).SelectMany(f => new[] { f }.Concat(f.Child?.AllShown() ?? Enumerable.Empty<Fragment>())).ToList();

        internal void Enqueue(FragmentTransactionImpl t)
        {
            pending.Add(t);
            new Handler(Looper.MainLooper).Post(() => ExecutePendingTransactions());
        }

        public override bool ExecutePendingTransactions()
        {
            bool any = false;
            while (pending.Count > 0)
            {
                var t = pending[0];
                pending.RemoveAt(0);
                Execute(t);
                any = true;
            }
            return any;
        }

        internal void Execute(FragmentTransactionImpl t)
        {
            pending.Remove(t);
            t.Run(this, pop: false);
            if (t.Name != null || t.AddToStack) backStack.Add(t);
        }

        public override void PopBackStack() => new Handler(Looper.MainLooper).Post(() => PopBackStackImmediate());
        public override void PopBackStack(string name, int flags) => new Handler(Looper.MainLooper).Post(() => PopTo(name, flags));

        public override bool PopBackStackImmediate()
        {
            ExecutePendingTransactions();
            if (backStack.Count == 0) return false;
            var t = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            t.Run(this, pop: true);
            return true;
        }

        void PopTo(string name, int flags)
        {
            ExecutePendingTransactions();
            int index = name == null ? backStack.Count - 1 : backStack.FindLastIndex(t => t.Name == name);
            if (index < 0) return;
            if ((flags & PopBackStackInclusive) == 0) index++;
            while (backStack.Count > index) PopBackStackImmediate();
        }

        internal void Add(Fragment f, int containerId, string tag)
        {
            if (Added.Contains(f)) throw new InvalidOperationException("Fragment already added: " + f);
            f.Manager = this; f.Id = containerId; f.Tag = tag ?? f.Tag; f.IsRemoving = false;
            Added.Add(f);
            MoveToState(f, hostState);
        }

        internal void Remove(Fragment f)
        {
            if (!Added.Contains(f)) return;
            f.IsRemoving = true;
            MoveToState(f, Fragment.FState.Initial);
            Added.Remove(f);
            f.Manager = null;
        }

        internal void SetHidden(Fragment f, bool hidden)
        {
            if (f.IsHidden == hidden) return;
            f.IsHidden = hidden;
            if (f.View != null) f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            f.OnHiddenChanged(hidden);
        }

        internal void SetHostState(Fragment.FState state)
        {
            hostState = state;
            if (state == Fragment.FState.Initial) destroyed = true;
            foreach (var f in Added.ToList()) MoveToState(f, state);
        }

        void MoveToState(Fragment f, Fragment.FState target)
        {
            if (target > hostState) target = hostState;
            while (f.State < target)
            {
                switch (f.State)
                {
                    case Fragment.FState.Initial:
                        f.Host = Host; f.OnAttach((Context)Host); break;
                    case Fragment.FState.Attached:
                        // As on Android, a dialog fragment added to a container is a page of it, not a dialog.
                        if (f is DialogFragment d) d.ShowsDialog = f.Id == 0;
                        f.OnCreate(null); break;
                    case Fragment.FState.Created:
                        ViewGroup container = null;
                        if (f.Id != 0)
                        {
                            var root = ParentFragment != null ? ParentFragment.View : Host.Window.DecorView;
                            container = root?.FindViewById(f.Id) as ViewGroup
                                ?? throw new ArgumentException($"No view found for id 0x{f.Id:x} ({DeviceHost.IdName(f.Id)}) for fragment {f}");
                        }
                        f.CreateView(container);
                        break;
                    case Fragment.FState.ViewCreated:
                        f.OnStart(); break;
                    case Fragment.FState.Started:
                        f.OnResume(); break;
                }
                f.State++;
                f.Child?.SetHostState(f.State);
            }
            while (f.State > target)
            {
                f.State--;
                f.Child?.SetHostState(f.State);
                switch (f.State)
                {
                    case Fragment.FState.Started: f.OnPause(); break;
                    case Fragment.FState.ViewCreated: f.OnStop(); break;
                    case Fragment.FState.Created: f.DestroyView(); break;
                    case Fragment.FState.Attached: f.OnDestroy(); break;
                    case Fragment.FState.Initial: f.OnDetach(); f.Host = null; break;
                }
            }
        }
    }

    public abstract partial class FragmentTransaction : Java.Lang.Object
    {
        internal FragmentTransaction() { }
        protected FragmentTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract FragmentTransaction Add(Fragment fragment, string tag);
        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment);
        public abstract FragmentTransaction Add(int containerViewId, Fragment fragment, string tag);
        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment);
        public abstract FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag);
        public abstract FragmentTransaction Remove(Fragment fragment);
        public abstract FragmentTransaction Show(Fragment fragment);
        public abstract FragmentTransaction Hide(Fragment fragment);
        public abstract FragmentTransaction Attach(Fragment fragment);
        public abstract FragmentTransaction Detach(Fragment fragment);
        public abstract FragmentTransaction AddToBackStack(string name);
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public abstract int Commit();
        public abstract int CommitAllowingStateLoss();
        public abstract void CommitNow();
        public abstract void CommitNowAllowingStateLoss();
    }

    /// <summary>A transaction: its operations run in order; popped from the back stack they run backwards.</summary>
    internal sealed class FragmentTransactionImpl : FragmentTransaction
    {
        enum Op { Add, Remove, Show, Hide, Attach, Detach }
        readonly FragmentManagerImpl manager;
        readonly List<(Op op, Fragment f, int container, string tag)> ops = new List<(Op, Fragment, int, string)>();
        readonly List<(Op op, Fragment f, int container, string tag)> done = new List<(Op, Fragment, int, string)>();
        bool committed;
        internal string Name;
        internal bool AddToStack;
        static int nextId;

        internal FragmentTransactionImpl(FragmentManagerImpl manager) { this.manager = manager; }

        FragmentTransaction Do(Op op, Fragment f, int container = 0, string tag = null, bool replace = false)
        {
            if (replace) foreach (var old in manager.Added.Where(x => x.Id == container && x != f).ToList()) ops.Add((Op.Remove, old, old.Id, old.Tag));
            ops.Add((op, f, container, tag));
            return this;
        }

        public override FragmentTransaction Add(Fragment fragment, string tag) => Do(Op.Add, fragment, 0, tag);
        public override FragmentTransaction Add(int containerViewId, Fragment fragment) => Do(Op.Add, fragment, containerViewId);
        public override FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Do(Op.Add, fragment, containerViewId, tag);
        public override FragmentTransaction Replace(int containerViewId, Fragment fragment) => Do(Op.Add, fragment, containerViewId, null, true);
        public override FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Do(Op.Add, fragment, containerViewId, tag, true);
        public override FragmentTransaction Remove(Fragment fragment) => Do(Op.Remove, fragment, fragment.Id, fragment.Tag);
        public override FragmentTransaction Show(Fragment fragment) => Do(Op.Show, fragment);
        public override FragmentTransaction Hide(Fragment fragment) => Do(Op.Hide, fragment);
        public override FragmentTransaction Attach(Fragment fragment) => Do(Op.Attach, fragment);
        public override FragmentTransaction Detach(Fragment fragment) => Do(Op.Detach, fragment);
        public override FragmentTransaction AddToBackStack(string name) { Name = name; AddToStack = true; return this; }

        int CommitInternal()
        {
            if (committed) throw new InvalidOperationException("commit already called");
            committed = true;
            manager.Enqueue(this);
            return AddToStack ? ++nextId : -1;
        }

        public override int Commit() => CommitInternal();
        public override int CommitAllowingStateLoss() => CommitInternal();
        public override void CommitNow() { committed = true; manager.Execute(this); }
        public override void CommitNowAllowingStateLoss() => CommitNow();

        internal void Run(FragmentManagerImpl m, bool pop)
        {
            if (!pop)
            {
                done.Clear();
                foreach (var (op, f, container, tag) in ops)
                {
                    // A replace takes out what is in the container when the transaction runs.
                    if (op == Op.Remove && !m.Added.Contains(f)) continue;
                    Apply(m, op, f, container, tag);
                    done.Add((op, f, container, tag));
                }
            }
            else
                foreach (var (op, f, container, tag) in Enumerable.Reverse(done))
                    Apply(m, op switch { Op.Add => Op.Remove, Op.Remove => Op.Add, Op.Show => Op.Hide, Op.Hide => Op.Show, Op.Attach => Op.Detach, _ => Op.Attach }, f, container, tag);
        }

        static void Apply(FragmentManagerImpl m, Op op, Fragment f, int container, string tag)
        {
            switch (op)
            {
                case Op.Add: m.Add(f, container, tag); break;
                case Op.Remove: m.Remove(f); break;
                case Op.Show: m.SetHidden(f, false); break;
                case Op.Hide: m.SetHidden(f, true); break;
                case Op.Detach: f.IsDetached = true; if (f.View?.Parent is ViewGroup p) p.RemoveView(f.View); break;
                case Op.Attach:
                    f.IsDetached = false;
                    if (f.View != null && f.View.Parent == null && f.Id != 0) (m.Host.FindViewById(f.Id) as ViewGroup)?.AddView(f.View);
                    break;
            }
        }
    }

    public abstract partial class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        protected FragmentStatePagerAdapter(FragmentManager fm) : this(fm, 0) { }
        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) { FragmentManager = fm; }
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal FragmentManager FragmentManager;

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var f = GetItem(position);
            FragmentManager.BeginTransaction().Add(container.Id, f, "android:switcher:" + container.Id + ":" + position).CommitNowAllowingStateLoss();
            return f;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            FragmentManager.BeginTransaction().Remove((Fragment)@object).CommitNowAllowingStateLoss();

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }

    public abstract partial class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm) : this(fm, 0) { }
        protected FragmentPagerAdapter(FragmentManager fm, int behavior) { FragmentManager = fm; }
        protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal FragmentManager FragmentManager;

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var f = GetItem(position);
            FragmentManager.BeginTransaction().Add(container.Id, f, "android:switcher:" + container.Id + ":" + position).CommitNowAllowingStateLoss();
            return f;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            FragmentManager.BeginTransaction().Remove((Fragment)@object).CommitNowAllowingStateLoss();

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;
    }
}
