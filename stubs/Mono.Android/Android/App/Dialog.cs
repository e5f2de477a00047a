// Stand-in for Android.App.Dialog and Android.App.AlertDialog (Mono.Android): a window over its activity with its own
// view tree; Show() puts it on top (OnCreate on the first show, then OnStart), Dismiss() takes it away (OnStop,
// OnDetachedFromWindow, the dismiss listener); back cancels it when it is cancelable.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context) : this(context, 0) { }
        public Dialog(Context context, int themeResId) { Context = themeResId != 0 ? new ContextThemeWrapper(context, themeResId) : context; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        Window window;
        public Window Window => window ??= new PhoneWindow(Context);
        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);
        public bool IsShowing { get; private set; }
        internal bool Cancelable = true;
        bool created;
        /// <summary>The dialog fragment that shows this dialog, if any.</summary>
        internal Java.Lang.Object Owner;
        IDialogInterfaceOnDismissListener dismissListener;
        IDialogInterfaceOnCancelListener cancelListener;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public virtual void SetContentView(int layoutResID) { Window.Content.RemoveAllViews(); LayoutInflater.Inflate(layoutResID, Window.Content, true); }
        public virtual void SetContentView(View view) => Window.SetContentView(view, null);
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) => Window.SetContentView(view, @params);
        public virtual View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        public virtual void SetTitle(int titleId) => Title = Context.GetString(titleId);
        public virtual void SetTitle(string title) => Title = title;
        internal string Title;
        public virtual void SetCancelable(bool flag) => Cancelable = flag;
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => dismissListener = listener;
        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnDetachedFromWindow() { }
        public virtual void OnBackPressed() { if (Cancelable) Cancel(); }
        public virtual void Create() { if (!created) { created = true; OnCreate(null); } }

        public virtual void Show()
        {
            if (IsShowing) return;
            Create();
            OnStart();
            IsShowing = true;
            DeviceHost.Shown(this);
            Window.DecorView.DispatchAttached(Window);
            OnAttachedToWindow();
        }

        public virtual void Hide() { }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            DeviceHost.Dismissed(this);
            OnStop();
            Window.DecorView.DispatchDetached();
            OnDetachedFromWindow();
            if (dismissListener != null) dismissListener.OnDismiss(this); else DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            if (cancelListener != null) cancelListener.OnCancel(this); else CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    /// <summary>An alert: title, message and up to three buttons (android:id/button1..3) laid out in its window.</summary>
    public partial class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal string Message;
        internal View CustomView;
        internal readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> Buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

        public void SetMessage(string message) => Message = message;
        public void SetView(View view) => CustomView = view;

        static int ButtonId(DialogButtonType which) => which switch
        {
            DialogButtonType.Positive => Android.Resource.Id.Button1,
            DialogButtonType.Negative => Android.Resource.Id.Button2,
            _ => Android.Resource.Id.Button3,
        };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            var layout = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            if (Title != null) layout.AddView(new TextView(Context) { Id = Android.Resource.Id.Title, Text = Title });
            if (Message != null) layout.AddView(new TextView(Context) { Id = Android.Resource.Id.Message, Text = Message });
            if (CustomView != null) layout.AddView(CustomView);
            foreach (var which in new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral })
            {
                if (!Buttons.TryGetValue(which, out var b)) continue;
                var button = new Button(Context) { Id = ButtonId(which), Text = b.text };
                button.Click += (s, e) => { b.handler?.Invoke(this, new DialogClickEventArgs((int)which)); Dismiss(); };
                layout.AddView(button);
            }
            SetContentView(layout);
        }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Context context) : this(context, 0) { }
            public Builder(Context context, int themeResId) { Context = context; ThemeResId = themeResId; }
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Context Context { get; private set; }
            internal int ThemeResId;
            string title, message;
            View view;
            bool cancelable = true;
            readonly List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)> buttons = new List<(DialogButtonType, string, EventHandler<DialogClickEventArgs>)>();

            public Builder SetTitle(string title) { this.title = title; return this; }
            public Builder SetTitle(int titleId) { title = Context.GetString(titleId); return this; }
            public Builder SetMessage(string message) { this.message = message; return this; }
            public Builder SetMessage(int messageId) { message = Context.GetString(messageId); return this; }
            public Builder SetView(View view) { this.view = view; return this; }
            public Builder SetView(int layoutResId) { view = LayoutInflater.From(Context).Inflate(layoutResId, null); return this; }
            public Builder SetCancelable(bool cancelable) { this.cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add((DialogButtonType.Positive, text, handler)); return this; }
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(Context.GetString(textId), handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add((DialogButtonType.Negative, text, handler)); return this; }
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(Context.GetString(textId), handler);

            public AlertDialog Create()
            {
                var d = new AlertDialog(Context, ThemeResId) { Message = message, CustomView = view };
                d.SetTitle(title);
                d.SetCancelable(cancelable);
                foreach (var (which, text, handler) in buttons) d.Buttons[which] = (text, handler);
                return d;
            }

            public AlertDialog Show() { var d = Create(); d.Show(); return d; }
        }
    }

    public enum DialogButtonType { Neutral = -3, Negative = -2, Positive = -1 }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; private set; }
    }
}

namespace Android.Content
{
    public partial interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public partial interface IDialogInterfaceOnDismissListener : IJavaObject { void OnDismiss(IDialogInterface dialog); }
    public partial interface IDialogInterfaceOnCancelListener : IJavaObject { void OnCancel(IDialogInterface dialog); }
}
