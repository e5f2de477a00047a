// Stand-in for Android.App.Dialog and Android.App.AlertDialog (Mono.Android): a window over the current activity, shown and dismissed.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context) : this(context, 0) { }
        public Dialog(Context context, int themeResId) { Context = context; ThemeResId = themeResId; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context Context { get; private set; }
        internal int ThemeResId;
    }

    public partial class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }
        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Context context) : this(context, 0) { }
            public Builder(Context context, int themeResId) { Context = context; ThemeResId = themeResId; }
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public Context Context { get; private set; }
            internal int ThemeResId;
        }
    }
}
