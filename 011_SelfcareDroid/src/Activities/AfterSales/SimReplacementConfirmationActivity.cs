/*
 * Shows a read-only SIM replacement summary: the customer's full name, mobile number, email and ID
 * type and number, each under a caption, plus a terms-and-conditions label and a submit button.
 * The layout step passes the SIM replacement data from the onboarding data manager singleton to
 * the view model, inflates the layout and caches every view in a field. SetBindings and
 * SetCommands read those fields, so they need that step to have run first or they hit null
 * references. While registered, a "DismissKeyboard" message hides the soft keyboard.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Utils;
using Selfcare.PCL;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Locks the screen to portrait and applies the Selfcare theme.
    /// </summary>
    [
        Activity(
            Label = "SimReplacementConfirmationActivity",
            ScreenOrientation = ScreenOrientation.Portrait,
            Theme = "@style/Selfcare")]
    public class SimReplacementConfirmationActivity : BasePaymentActivity<SimReplacementConfirmationViewModel>
    {
        /// <summary>
        /// Fields prefixed label_ show captions bound from the placeholder properties, and the
        /// matching unprefixed fields show the values.
        /// </summary>
        TextView label_title;
        TextView label_message;
        TextView label_full_name;
        TextView full_name;
        TextView label_mobile_number;
        TextView mobile_number;
        TextView label_email;
        TextView email_id;
        TextView label_id_type;
        TextView id_type;
        TextView label_id_number;
        TextView id_number;
        Button submit_button;
        /// <summary>
        /// Custom widget whose InfoLabel shows the terms text and opens the store URL when tapped.
        /// </summary>
        CymevikWidgets.OoTermsAndContionsView OoTermsAndContionsView;



        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // The layout must be inflated before any FindViewById below, otherwise each lookup
            // returns null.
            // The SIM option chosen at the start of the flow comes through the onboarding data (the OTP step opens this screen without it).
            ViewModel._simReplacementType = Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.SimReplacementData;
            SetContentView(Resource.Layout.activity_sim_replacement_confirmation);

            label_title = FindViewById<TextView>(Resource.Id.textView_title);
            label_message = FindViewById<TextView>(Resource.Id.textView_message_line_1);
            label_full_name = FindViewById<TextView>(Resource.Id.textView_full_name_label);
            full_name = FindViewById<TextView>(Resource.Id.textView_full_name);
            label_mobile_number = FindViewById<TextView>(Resource.Id.textView_mobile_number_label);
            mobile_number = FindViewById<TextView>(Resource.Id.textView_mobile_number);
            label_email = FindViewById<TextView>(Resource.Id.textView_email_address_label);
            email_id = FindViewById<TextView>(Resource.Id.textView_email_address);
            label_id_type = FindViewById<TextView>(Resource.Id.textView_id_type_label);
            id_type = FindViewById<TextView>(Resource.Id.textView_id_type);
            label_id_number = FindViewById<TextView>(Resource.Id.textView_id_number_label);
            id_number = FindViewById<TextView>(Resource.Id.textView_id_number);
            OoTermsAndContionsView = FindViewById<CymevikWidgets.OoTermsAndContionsView>(Resource.Id.terms_and_condtions_layout);
            submit_button = FindViewById<Button>(Resource.Id.submit_button);
            // Dip sizes scale with screen density but not with the user's font-size setting,
            // unlike Sp.
            OoTermsAndContionsView.InfoLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
            submit_button = FindViewById<Button>(Resource.Id.submit_button);

        }



        /// <summary>
        /// Each binding is kept in _bindings because an MvvmLight binding that is no longer
        /// referenced can be garbage collected and stop updating its view.
        /// </summary>
        protected override void SetBindings()
        {
            base.SetBindings();
            // Uses MvvmLight's default OneWay mode, so view model changes reach the label but
            // nothing flows back.
            _bindings.Add(this.SetBinding(() => ViewModel.FormSubTitle, () => label_title.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SubTitleDescription, () => label_message.Text));

            _bindings.Add(this.SetBinding(() => ViewModel.FullNamePlaceHolder, () => label_full_name.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.FullName, () => full_name.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.MobileNumberPlaceHolder, () => label_mobile_number.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.MobileNumber, () => mobile_number.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EmailAddressPlaceHolder, () => label_email.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EmailAddress, () => email_id.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IdTypePlaceHolder, () => label_id_type.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IdType, () => id_type.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IdNumberPlaceHolder, () => label_id_number.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IdNumber, () => id_number.Text));
            // Targets FormattedText rather than Text, so the terms description is applied through
            // the widget's formatted-text property.
            _bindings.Add(this.SetBinding(() => ViewModel.DescriptonTermsandConditionText, () => OoTermsAndContionsView.InfoLabel.FormattedText));

            _bindings.Add(this.SetBinding(() => ViewModel.FooterButtonText, () => submit_button.Text));



        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            // The string payload is ignored, and the "DismissKeyboard" token limits delivery to
            // messages sent with that token.
            Messenger.Default.Register<string>(this, "DismissKeyboard", DismissKeyboard);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            // Uses the same token and handler as the registration, so only this subscription is
            // removed.
            Messenger.Default.Unregister<string>(this, "DismissKeyboard", DismissKeyboard);
        }

        /// <summary>
        /// The argument is unused, so any message carrying the token hides the keyboard.
        /// </summary>
        private void DismissKeyboard(string justDoit)
        {
            // Uses the dialog variant of the keyboard helper on this activity.
            _GlobalUtils.HideSoftKeyboardInDialog(this);
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // Tapping the terms label runs LoadEstoreUrl, and the submit button runs
            // ProceedCommand.
            OoTermsAndContionsView.InfoLabel.SetCommand(CLICK_EVENT, ViewModel.LoadEstoreUrl);
            submit_button.SetCommand(CLICK_EVENT, ViewModel.ProceedCommand);
        }

        public override void CleanButtons()
        {
            base.CleanButtons();
            // Releases the button's native peer, so submit_button must not be used after this
            // call.
            submit_button.Dispose();
        }


    }
}
