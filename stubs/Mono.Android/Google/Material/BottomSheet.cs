// Stand-in for Google.Android.Material.BottomSheet (Xamarin.Google.Android.Material): a bottom sheet is a dialog shown
// over the activity; the dialog fragment shows its view in one.
using System;
using Android.OS;
using Android.Runtime;

namespace Google.Android.Material.BottomSheet
{
    public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }
        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(RequireContext(), Theme);
    }

    public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
    {
        public BottomSheetDialog(global::Android.Content.Context context) : base(context) { }
        public BottomSheetDialog(global::Android.Content.Context context, int theme) : base(context, theme) { }
        protected BottomSheetDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
