using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The PIN step of a gift card bought from the balance (page key GiftCardVerifyOTP), opened with the card: the
    /// PIN sent to the line, typed to its last digit, buys the card.
    /// </summary>
    [Android.App.Activity(Label = "GiftCardVerifyOTPActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GiftCardVerifyOTPActivity : Matrixx20BaseNavigationActivity<GiftCardVerifyOTPViewModel>
    {
        TextView description, sentMessage;
        EditText pin;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            ViewModel.VASService = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<VASServices>(Intent);
            SetContentView(Resource.Layout.gift_card_verify_otp_activity);
            description = FindViewById<TextView>(Resource.Id.gift_card_otp_description);
            pin = FindViewById<EditText>(Resource.Id.gift_card_otp_pin);
            sentMessage = FindViewById<TextView>(Resource.Id.gift_card_otp_sent);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.HeaderDescLabel, () => description.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.OTPSentText, () => sentMessage.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.PinText, pin, () => pin.Text, BindingMode.TwoWay));
        }
    }
}
