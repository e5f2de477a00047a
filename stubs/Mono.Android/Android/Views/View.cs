// Stand-in for Android.Views.View and ViewGroup (Mono.Android): one node of the view tree. It keeps its state (id,
// visibility, enabled, tag, background, layout params, padding, focus, children); listeners and events fire when the
// host delivers input (PerformClick, RequestFocus, ...). Nothing is measured or drawn: sizes are those the layout
// params give in pixels.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public View(Context context) : this(context, null, 0, 0) { }
        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context;
            if (attrs is XmlAttributeSet x) ApplyAttributes(x);
        }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public Resources Resources => Context?.Resources ?? Resources.System;

        /// <summary>Applies the layout element's attributes, as the view's constructor does on Android.</summary>
        internal virtual void ApplyAttributes(XmlAttributeSet a)
        {
            var v = a.Value("android:id");
            if (v != null) Id = LayoutInflater.IdOf(v);
            switch (a.Value("android:visibility"))
            {
                case "invisible": visibility = ViewStates.Invisible; break;
                case "gone": visibility = ViewStates.Gone; break;
            }
            if (a.Value("android:enabled") == "false") enabled = false;
            if ((v = a.Value("android:clickable")) != null) Clickable = v == "true";
            if ((v = a.Value("android:focusable")) != null) Focusable = v == "true";
            if ((v = a.Value("android:tag")) != null) Tag = TagOf(Res(v));
            if ((v = a.Value("android:background")) != null) Background = DrawableFrom(v);
            if ((v = a.Value("android:alpha")) != null) Alpha = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
            if ((v = a.Value("android:contentDescription")) != null) ContentDescription = Res(v);
            if ((v = a.Value("android:padding")) != null) { int p = Px(v); SetPadding(p, p, p, p); }
            if ((v = a.Value("android:onClick")) != null) { var name = v; Click += (s, e) => DeclaredClick(name); }
        }

        /// <summary>android:onClick: the context's method of that Java name ([Export] or its own name) taking the view.</summary>
        void DeclaredClick(string name)
        {
            var method = Context.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).FirstOrDefault(m =>
                (m.GetCustomAttributes(typeof(Java.Interop.ExportAttribute), true).OfType<Java.Interop.ExportAttribute>().FirstOrDefault()?.Name ?? m.Name) == name
                && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(View))
                ?? throw new InvalidOperationException($"Could not find method {name}(View) in the context {Context.GetType().Name} for android:onClick");
            try { method.Invoke(Context, new object[] { this }); }
            catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        internal string Res(string v) => Resources.Resolve(v);
        internal int Px(string v) => (int)Resources.Dimension(Resources.Resolve(v), Resources.DisplayMetrics);

        /// <summary>A placeholder drawable for a background/src attribute value (a colour or a drawable reference).</summary>
        internal Drawable DrawableFrom(string v)
        {
            var r = Resources.Resolve(v);
            if (r.StartsWith("#", StringComparison.Ordinal)) return new ColorDrawable(new Color(Resources.ParseColor(r))) { Source = v };
            int id = r.StartsWith("@drawable/", StringComparison.Ordinal) ? ResourceTable.GetId("drawable", r.Substring(10)) : 0;
            return id != 0 ? Resources.DrawableOf(id) : new BitmapDrawable() { Source = v };
        }

        static Java.Lang.Object TagOf(string s) => new TagString(s);

        /// <summary>What the screen description (DeviceHost.Describe) shows of this view's state.</summary>
        internal virtual void DescribeState(System.Text.StringBuilder sb) { }

        // ---- identity and tree
        public virtual int Id { get; set; } = NoId;
        public const int NoId = -1;

        public Java.Lang.Object Tag { get; set; }

        public IViewParent Parent { get; internal set; }
        public View RootView { get { View v = this; while (v.Parent is View p) v = p; return v; } }
        internal Window Window;
        public bool IsAttachedToWindow { get; private set; }

        public virtual View FindViewById(int id)
        {
            if (id == NoId) return null;
            if (Id == id) return this;
            if (this is ViewGroup g)
                foreach (var c in g.children) { var f = c.FindViewById(id); if (f != null) return f; }
            return null;
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);


        /// <summary>This view and all its descendants, depth first.</summary>
        internal IEnumerable<View> Walk()
        {
            yield return this;
            if (this is ViewGroup g)
                foreach (var c in g.children.ToList()) foreach (var d in c.Walk()) yield return d;
        }

        internal void DispatchAttached(Window window)
        {
            Window = window;
            if (IsAttachedToWindow) return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
            if (this is ViewGroup g) foreach (var c in g.children.ToList()) c.DispatchAttached(window);
        }

        internal void DispatchDetached()
        {
            if (!IsAttachedToWindow) return;
            if (this is ViewGroup g) foreach (var c in g.children.ToList()) c.DispatchDetached();
            IsAttachedToWindow = false;
            OnDetachedFromWindow();
        }

        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnFinishInflate() { }
        internal void FinishInflate() => OnFinishInflate();
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual void Draw(Canvas canvas) => OnDraw(canvas);

        // ---- state
        ViewStates visibility = ViewStates.Visible;
        public virtual ViewStates Visibility { get => visibility; set => visibility = value; }
        public bool IsShown { get { for (View v = this; v != null; v = v.Parent as View) if (v.visibility != ViewStates.Visible) return false; return true; } }

        bool enabled = true;
        public virtual bool Enabled { get => enabled; set { enabled = value; RefreshDrawableState(); } }
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public virtual bool Selected { get; set; }
        public virtual bool Activated { get; set; }
        public virtual float Alpha { get; set; } = 1f;
        public virtual float Elevation { get; set; }
        public virtual float ScaleX { get; set; } = 1f;
        public virtual float TranslationX { get; set; }
        public virtual int ScrollX { get; set; }
        public virtual int ScrollY { get; set; }
        public string ContentDescription { get; set; }
        public virtual TextAlignment TextAlignment { get; set; }
        public virtual TextDirection TextDirection { get; set; }
        public virtual LayoutDirection LayoutDirection { get; set; }
        public ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }
        public virtual void RefreshDrawableState() { }
        public virtual void SetForegroundGravity(GravityFlags gravity) { ForegroundGravity = gravity; }
        public GravityFlags ForegroundGravity { get; set; }

        // ---- geometry: no layout pass runs; a size is known when the layout params give it in pixels
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 0;
        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 0;
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public virtual void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public virtual void Invalidate() { }
        public virtual void RequestLayout() { }

        // ---- background
        public virtual Drawable Background { get; set; }
        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public virtual void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.DrawableOf(resid);
        [Obsolete] public void SetBackgroundDrawable(Drawable background) => Background = background;

        // ---- the UI loop
        public bool Post(Action action) => new Handler(Looper.MainLooper).Post(action);
        public bool PostDelayed(Action action, long delayMillis) => new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);
        public bool RemoveCallbacks(Action action) { Looper.MainLooper.Remove(action); return true; }
        ViewTreeObserver observer;
        public ViewTreeObserver ViewTreeObserver => observer ??= new ViewTreeObserver();
        public IBinder WindowToken => IsAttachedToWindow ? Window : null;

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        // ---- click, long click, touch
        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;
        IOnFocusChangeListener focusListener;
        EventHandler click;
        EventHandler<LongClickEventArgs> longClick;
        EventHandler<FocusChangeEventArgs> focusChange;

        public void SetOnClickListener(IOnClickListener l) { clickListener = l; click = null; if (l != null) Clickable = true; }
        public IOnFocusChangeListener OnFocusChangeListener { get => focusListener; set { focusListener = value; focusChange = null; } }
        public bool HasOnClickListeners => clickListener != null || click != null;

        public event EventHandler Click { add { clickListener = null; click += value; Clickable = true; } remove { click -= value; } }
        public event EventHandler<LongClickEventArgs> LongClick { add { longClickListener = null; longClick += value; LongClickable = true; } remove { longClick -= value; } }
        public event EventHandler<FocusChangeEventArgs> FocusChange { add { focusListener = null; focusChange += value; } remove { focusChange -= value; } }

        /// <summary>A tap: the click listener or Click handlers run. Returns whether one ran.</summary>
        public virtual bool PerformClick()
        {
            if (clickListener != null) { clickListener.OnClick(this); return true; }
            if (click != null) { click(this, EventArgs.Empty); return true; }
            return false;
        }


        public virtual bool PerformLongClick()
        {
            if (longClickListener != null) return longClickListener.OnLongClick(this);
            if (longClick != null) { var e = new LongClickEventArgs(true); longClick(this, e); return e.Handled; }
            return false;
        }


        // ---- focus: one focused view per window root
        View focusedInRoot;
        public bool IsFocused => RootView.focusedInRoot == this;
        public bool HasFocus => Walk().Any(v => v.IsFocused);
        public View FindFocus() => Walk().FirstOrDefault(v => v.IsFocused);

        public bool RequestFocus()
        {
            if (!Focusable && !FocusableInTouchMode || !IsShown || !Enabled) return false;
            var root = RootView;
            var old = root.focusedInRoot;
            if (old == this) return true;
            root.focusedInRoot = this;
            old?.OnFocusChanged(false);
            OnFocusChanged(true);
            return true;
        }

        public virtual void ClearFocus()
        {
            var root = RootView;
            if (root.focusedInRoot != this) return;
            root.focusedInRoot = null;
            OnFocusChanged(false);
        }

        void OnFocusChanged(bool hasFocus)
        {
            if (focusListener != null) focusListener.OnFocusChange(this, hasFocus);
            else focusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));
        }

        public partial interface IOnClickListener : IJavaObject { void OnClick(View v); }
        public partial interface IOnLongClickListener : IJavaObject { bool OnLongClick(View v); }
        public partial interface IOnFocusChangeListener : IJavaObject { void OnFocusChange(View v, bool hasFocus); }

        public partial class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; private set; }
        }

        /// <summary>The text of an android:tag attribute, kept as the view's tag.</summary>
        sealed class TagString : Java.Lang.Object
        {
            readonly string text;
            public TagString(string text) { this.text = text; }
            public override string ToString() => text;
            public override bool Equals(object obj) => obj is TagString t && t.text == text || obj is string s && s == text;
            public override int GetHashCode() => text?.GetHashCode() ?? 0;
        }
    }

    public partial class ViewGroup : View, IViewParent
    {
        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal readonly List<View> children = new List<View>();

        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public int IndexOfChild(View child) => children.IndexOf(child);

        public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams());
        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());
        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);
        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null) throw new ArgumentNullException(nameof(child));
            if (child.Parent != null) throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            if (index < 0 || index > children.Count) children.Add(child); else children.Insert(index, child);
            if (IsAttachedToWindow) child.DispatchAttached(Window);
            OnViewAdded(child);
        }

        public virtual void RemoveView(View view)
        {
            if (!children.Remove(view)) return;
            Detach(view);
        }


        public virtual void RemoveAllViews()
        {
            var old = children.ToList();
            children.Clear();
            foreach (var c in old) Detach(c);
        }

        public void RemoveAllViewsInLayout() => RemoveAllViews();

        void Detach(View view)
        {
            if (view.IsFocused) view.ClearFocus();
            view.DispatchDetached();
            view.Parent = null;
            OnViewRemoved(view);
        }

        public virtual void OnViewAdded(View child) { }
        public virtual void OnViewRemoved(View child) { }

        public virtual void BringChildToFront(View child)
        {
            if (children.Remove(child)) children.Add(child);
        }

        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new MarginLayoutParams(Context, attrs);
        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public DescendantFocusability DescendantFocusability { get; set; }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }
            public LayoutParams(Context c, IAttributeSet attrs)
            {
                if (attrs is XmlAttributeSet a)
                {
                    var res = c?.Resources ?? Resources.System;
                    Width = Size(a.Value("android:layout_width"), res);
                    Height = Size(a.Value("android:layout_height"), res);
                }
            }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int Width { get; set; }
            public int Height { get; set; }

            internal static int Size(string v, Resources res) => v switch
            {
                null or "wrap_content" => WrapContent,
                "match_parent" or "fill_parent" => MatchParent,
                _ => (int)Resources.Dimension(res.Resolve(v), res.DisplayMetrics),
            };
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public MarginLayoutParams(MarginLayoutParams source) : base(source) { LeftMargin = source.LeftMargin; TopMargin = source.TopMargin; RightMargin = source.RightMargin; BottomMargin = source.BottomMargin; }
            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                if (attrs is XmlAttributeSet a)
                {
                    var res = c?.Resources ?? Resources.System;
                    int M(string n) { var v = a.Value("android:" + n); return v == null ? 0 : (int)Resources.Dimension(res.Resolve(v), res.DisplayMetrics); }
                    int all = M("layout_margin");
                    LeftMargin = all != 0 ? all : M("layout_marginStart") + M("layout_marginLeft");
                    RightMargin = all != 0 ? all : M("layout_marginEnd") + M("layout_marginRight");
                    TopMargin = all != 0 ? all : M("layout_marginTop");
                    BottomMargin = all != 0 ? all : M("layout_marginBottom");
                }
            }
            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }

    public partial interface IViewParent : IJavaObject { }
}
