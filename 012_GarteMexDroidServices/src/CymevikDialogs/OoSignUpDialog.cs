/*
 * Shows a sign-up form dialog whose inputs are two-way bound to a SignUpViewModel and also
 * registered with it as form fields. OnCreate resets the view model and awaits its data load. Only
 * after that does it register the fields, create the bindings, wire the terms-and-conditions
 * actions and turn off clipboard use on the inputs, in that order. Focus changes on the password
 * field come back to this class, which clears the field and shows or hides the requirements panel.
 * OnDetachedFromWindow undoes the terms wiring made in SetCommands.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services.Converters;
using GarteMex.Droid.Services.CymevikActivities.Generals;
using GarteMex.Droid.Services.CymevikDialogs.Interfaces;
using GarteMex.Droid.Services.CymevikWidgets;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.ViewModels;
using System;
using System.Linq.Expressions;
using Net = Android.Net;
using Selfcare.Utils;
using _Microsoft.Android.Resource.Designer;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    public class OoSignUpDialog : OoBaseBindingDialog<SignUpViewModel>, View.IOnFocusChangeListener
    {
        private Context _context;

        private PhoneNumberEditText _phoneNumberField;
        /// <summary>
        /// Each view property looks up its view with FindViewById on first access and caches it in
        /// the backing field, so later reads reuse the same instance; a null result is not cached,
        /// so the lookup runs again on the next read.
        /// </summary>
        public PhoneNumberEditText PhoneNumberField => _phoneNumberField ?? (_phoneNumberField = FindViewById<PhoneNumberEditText>(Resource.Id.register_phone_number));

        private RoundedCornersEditText _cymevikTvIdField;
        public RoundedCornersEditText CymevikTvIdField => _cymevikTvIdField ?? (_cymevikTvIdField = FindViewById<RoundedCornersEditText>(Resource.Id.register_cymevik_tv_id));

        private RoundedCornersEditText _usernameField;
        public RoundedCornersEditText UsernameField => _usernameField ?? (_usernameField = FindViewById<RoundedCornersEditText>(Resource.Id.register_username));

        private RoundedCornersEditText _passwordField;
        public RoundedCornersEditText PasswordField => _passwordField ?? (_passwordField = FindViewById<RoundedCornersEditText>(Resource.Id.register_password));

        private RoundedCornersEditText _confirmPasswordField;
        public RoundedCornersEditText ConfirmPasswordField => _confirmPasswordField ?? (_confirmPasswordField = FindViewById<RoundedCornersEditText>(Resource.Id.register_confirm_password));

        private RoundedCornersEditText _emailField;
        public RoundedCornersEditText EmailField => _emailField ?? (_emailField = FindViewById<RoundedCornersEditText>(Resource.Id.register_email));

        private LinearLayout _passwordRequirementsLayout;
        public LinearLayout PasswordRequirementsLayout => _passwordRequirementsLayout ?? (_passwordRequirementsLayout = FindViewById<LinearLayout>(Resource.Id.password_requirements));

        private TextView _registerWelcomeMessageTextView;
        public TextView RegisterWelcomeMessageTextView => _registerWelcomeMessageTextView ?? (_registerWelcomeMessageTextView = FindViewById<TextView>(Resource.Id.register_message_welcome));

        private TextView _registerHelperMessageTextView;
        public TextView RegisterHelperMessageTextView => _registerHelperMessageTextView ?? (_registerHelperMessageTextView = FindViewById<TextView>(Resource.Id.register_message_helper));

        private TextView _insertFieldsTextView;
        public TextView InsertFieldsTextView => _insertFieldsTextView ?? (_insertFieldsTextView = FindViewById<TextView>(Resource.Id.insert_the_following_fields));

        private ScrollView _scrollview;
        public ScrollView Scrollview => _scrollview ?? (_scrollview = FindViewById<ScrollView>(Resource.Id.scrollview));

        private OoTermsAndConditionsView _termsAndConditions;
        public OoTermsAndConditionsView TermsAndConditions => _termsAndConditions ?? (_termsAndConditions = FindViewById<OoTermsAndConditionsView>(Resource.Id.terms_and_conditions));


        /// <summary>
        /// The title, right-button label and command are read from the IoC container while the base
        /// constructor runs, before this constructor body stores the context.
        /// </summary>
        public OoSignUpDialog(Context context) : base(context, Resource.Layout.sign_up_dialog,
            SimpleIoc.Default.GetInstance<LanguageManager>().Language.BtnLabel.CreateAccount, SimpleIoc.Default.GetInstance<SignUpViewModel>().RegisterButtonLabel, SimpleIoc.Default.GetInstance<SignUpViewModel>().SignupCommand, false)
        {
            _context = context;
        }

        /// <summary>
        /// Being async void, this method returns to its caller at the await below, so form
        /// registration, bindings, commands and clipboard settings are applied only after
        /// LoadDataAsync finishes.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The reset runs before any binding exists, so the two-way bindings created later
            // start from the cleaned values and do not push stale widget text back.
            ViewModel.Clean();
            PasswordField.OnFocusChangeListener = this;

            await ViewModel.LoadDataAsync();

            // Each input is registered under the name of the view-model property it edits, which
            // pairs the property with its widget inside the view model.
            ViewModel.AddFormField(nameof(ViewModel.Email), EmailField);
            ViewModel.AddFormField(nameof(ViewModel.CymevikTvId), CymevikTvIdField);
            ViewModel.AddFormField(nameof(ViewModel.Password), PasswordField);
            ViewModel.AddFormField(nameof(ViewModel.PasswordConfirmation), ConfirmPasswordField);
            ViewModel.AddFormField(nameof(ViewModel.PhoneNumber), PhoneNumberField);
            ViewModel.AddFormField(nameof(ViewModel.Username), UsernameField);

            // Bindings are created after the await so they start from the values loaded by
            // LoadDataAsync.
            SetBindings();
            SetCommands();
            DisableCopyPaste();
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Every binding is added to _bindings so the binding objects stay referenced while the
            // dialog is alive.
            _bindings.Add(this.SetBinding(() => ViewModel.RegisterWelcomeMessage, () => RegisterWelcomeMessageTextView.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.RegisterHelperMessage, () => RegisterHelperMessageTextView.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.InsertDetailsLabel, () => InsertFieldsTextView.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SignUpButtonLabel, () => RightButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.PhoneNumber, () => PhoneNumberField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.Username, () => UsernameField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.Email, () => EmailField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.Password, () => PasswordField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.PasswordConfirmation, () => ConfirmPasswordField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.CymevikTvId, () => CymevikTvIdField.Text, BindingMode.TwoWay));
            // VisibilityConverter.ShowIfTrue turns the flag into a visibility, so the phone field
            // is shown only when IsToShowPhoneNumberField is true.
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowPhoneNumberField, () => PhoneNumberField.Visibility)
                    .ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsLabel, () => TermsAndConditions.InfoLabel.FormattedText));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsChecked, () => TermsAndConditions.IsSelected));
            // The same checked flag drives both the checkbox state and the right button's
            // EnabledRedtButton property, so toggling the terms checkbox is reflected on the
            // button.
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsChecked, () => RightButton.EnabledRedtButton));
            _bindings.Add(this.SetBinding(() => ViewModel.IsLoading, () => LoadingLayer.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }

        private void SetCommands()
        {
            // Tapping the checkbox icon runs the view-model command, while tapping the label opens
            // the terms page instead.
            TermsAndConditions.CheckboxIcon.SetCommand(CLICK_EVENT, ViewModel.ShowTermsAndConditionsCheckBoxClickCommand);
            TermsAndConditions.InfoLabel.Click += TermsAndConditionsLabel_Click;
        }

        private void TermsAndConditionsLabel_Click(object sender, EventArgs e)
        {
            // The terms URL depends on the layout direction, and an ACTION_VIEW intent with that
            // URI lets the system choose an app to open it.
            var url = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;
            var intent = new Intent(Intent.ActionView);
            intent.SetData(Net.Uri.Parse(url));
            _context.StartActivity(intent);
        }

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Removing the label handler drops the reference that the label's Click event holds to
            // this dialog; together with disposing the icon, this undoes SetCommands.
            TermsAndConditions.CheckboxIcon.Dispose();
            TermsAndConditions.InfoLabel.Click -= TermsAndConditionsLabel_Click;
        }

        public void OnFocusChange(View view, bool hasFocus)
        {
            // The Id check limits the logic to the password field, even though only that field
            // registers this listener.
            if (view.Id == PasswordField.Id)
            {
                // Gaining focus while text is present clears the field, so the password is
                // re-entered in full rather than edited.
                if (!string.IsNullOrEmpty(PasswordField.Text) && hasFocus)
                    PasswordField.ClearText();

                // The requirements panel is visible only while the password field has focus; Gone
                // also removes its space from the layout.
                if (hasFocus)
                    PasswordRequirementsLayout.Visibility = ViewStates.Visible;
                else
                    PasswordRequirementsLayout.Visibility = ViewStates.Gone;
            }
        }

        private void DisableCopyPaste()
        {
            // The phone field uses a different mechanism from the other inputs: long clicks are
            // disabled and given an empty handler, and ClipBoardCallback replaces the
            // text-selection action mode.
            PhoneNumberField.LongClickable = false;
            UsernameField.setClipboardDisaled(true);
            EmailField.setClipboardDisaled(true);
            PasswordField.setClipboardDisaled(true);
            ConfirmPasswordField.setClipboardDisaled(true);
            PhoneNumberField.LongClick += (object sender, View.LongClickEventArgs e) => { return; };
            PhoneNumberField.CustomSelectionActionModeCallback = new ClipBoardCallback();
        }
    }
}
