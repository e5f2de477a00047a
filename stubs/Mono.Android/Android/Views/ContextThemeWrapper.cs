// Stand-in for Android.Views.ContextThemeWrapper (Mono.Android): a context with a theme; base of Activity.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base(null) { }
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { themeResId0 = themeResId; }
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal int themeResId0;
        internal override int ThemeResId => themeResId0 != 0 ? themeResId0 : BaseContext?.ThemeResId ?? base.ThemeResId;
    }
}
