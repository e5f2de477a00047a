using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.Components;

namespace Selfcare.Droid
{
    /// <summary>
    /// Pop-up that asks for the transfer PIN. Confirm stays disabled until a PIN is typed; it closes
    /// the pop-up and hands the PIN to the callback.
    /// </summary>
    public class PinCodeFragment : DialogFragment
    {
        Action<string> pinCodeCallback;
        RoundedCornersEditText pinCodeValue;
        RoundedCornersButton confirmButton;

        public static PinCodeFragment NewInstance(Action<string> pinCodeCallback)
        {
            return new PinCodeFragment { pinCodeCallback = pinCodeCallback };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_pin_code, container, false);
            pinCodeValue = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.pin_code_value);
            confirmButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.pin_code_confirm_button);
            confirmButton.Enabled = false;
            pinCodeValue.TextChanged += (sender, e) => confirmButton.Enabled = !string.IsNullOrWhiteSpace(pinCodeValue.Text);
            confirmButton.Click += OnConfirmClicked;
            return rootView;
        }

        void OnConfirmClicked(object sender, EventArgs e)
        {
            Dismiss();
            pinCodeCallback?.Invoke(pinCodeValue.Text.Trim());
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
