/*
 * Shows a security-deposit payment dialog. It loads view-model data, then binds text, card image,
 * terms state and confirm-button state, fills a payment-method list and applies colours. The terms
 * label opens a language-specific terms URL. While attached, it listens for a
 * "PaymentDoneSuccessfully" message; on that message it closes the web dialog and itself, then
 * starts a credit-limit refresh.
 */
using Android.Content;
using Android.OS;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using FFImageLoading;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels;
using Selfcare.Utils;
using GarteMex.Droid.Services.Converters;
using GarteMex.Droid.Services.CymevikAdapters;
using GarteMex.Droid.Services.CymevikWidgets;
using System;
using System.Linq;
using static Android.Media.Image;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    public class OoPaySecurityDepositDialog : OoBaseBindingDialog<PaySecurityDepositViewModel>
    {
        private LinearLayout _contentView;
        private RecyclerView _methodsRecycler;
        private TextView _chooseMethod;
        private TextView _paymentMethod;
        private OoTermsAndConditionsView _termsAndConditions;

        private TextView _securityDepositValue;
        private OoImageView _cardImage;

        /// <summary>
        /// Captions are read from the current language once, at construction, so an open dialog
        /// keeps its labels if the language later changes.
        /// </summary>
        public OoPaySecurityDepositDialog(Context context)
            : base(context, Resource.Layout.oo_pay_security_deposit_dialog_services,
                SimpleIoc.Default.GetInstance<LanguageManager>().Language.Title.PaySecurityDepositTitle,
                SimpleIoc.Default.GetInstance<LanguageManager>().Language.BtnLabel.Cancel, null,
                SimpleIoc.Default.GetInstance<LanguageManager>().Language.BtnLabel.Continue, null)
        {
        }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Loading is awaited before binding and layout, because SetLayout reads
            // ViewModel.Element.PaymentOptions and the colour values only once.
            await ViewModel.LoadDataAsync();

            SetBindings();
            SetLayout();
            SetCommands();

            // Paired with the Unregister in OnDetachedFromWindow, which uses the same token and
            // handler.
            Messenger.Default.Register<string>(this, "PaymentDoneSuccessfully", PaymentDoneSucessfully);
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // MvvmLight bindings stop updating once garbage collected, so each one is stored in
            // _bindings.
            _bindings.Add(this.SetBinding(() => ViewModel.CreditDebitCardImageName, () => CardImage.Image));
            _bindings.Add(this.SetBinding(() => ViewModel.SecurityDepositValue, () => SecurityDepositValue.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ChooseMethodText, () => ChooseMethod.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.PaymentMethodText, () => PaymentMethod.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsLabel, () => TermsAndConditions.InfoLabel.FormattedText));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsChecked, () => TermsAndConditions.IsSelected));
            _bindings.Add(this.SetBinding(() => ViewModel.ConfirmButtonEnabled, () => RightButton.EnabledRedtButton));
        }

        void SetLayout()
        {
            MethodsRecycler.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false));
            // ToList gives the adapter a separate list, so later changes to PaymentOptions do not
            // reach it; selection and code entry report back through the two view-model callbacks.
            MethodsRecycler.SetAdapter(new PaymentMethodDialogAdapter(Context, ViewModel.Element.PaymentOptions.ToList(), ViewModel.SelectPaymentMethod, ViewModel.InsertCodeText));

            // Colours are applied once rather than bound, so later changes to these view-model
            // properties are not shown.
            SecurityDepositValue.SetTextColor(ColorConverter.Convert(ViewModel.SecurityDepositValueColor));
            ChooseMethod.SetTextColor(ColorConverter.Convert(ViewModel.ChooseMethodTextColor));
            PaymentMethod.SetTextColor(ColorConverter.Convert(ViewModel.PaymentMethodTextColor));
            ContentView.SetBackgroundColor(ColorConverter.Convert(ViewModel.BackgroundColor));
        }

        void SetCommands()
        {
            RightButton.SetCommand(CLICK_EVENT, ViewModel.ContinueCommand);

            TermsAndConditions.CheckboxIcon.SetCommand(CLICK_EVENT, ViewModel.ShowTermsAndConditionsCheckBoxClickCommand);
            TermsAndConditions.InfoLabel.Click += GoToWebDialog;
        }

        void GoToWebDialog(Object sender, EventArgs e)
        {
            // Example: when IsLTR is true the English terms URL is used, otherwise the Arabic one.
            string termsAndCondition = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;

            // ActionView hands the URL to whichever app handles it, outside this dialog.
            Intent intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse(termsAndCondition));
            Context.StartActivity(intent);
        }

        void PaymentDoneSucessfully(string obj)
        {
            // The work is posted to the current activity's UI thread; if no activity is current,
            // nothing is dismissed or refreshed.
            AppCompatActivityBase.CurrentActivity?.RunOnUiThread(() =>
            {
                AppCompatDialogService.WebDialog?.Dismiss();
                this.Dismiss();
                // The refresh task is discarded, so it is not awaited and its failures are not
                // observed here.
                _ = ViewModel.UpdateCreditLimitAsync();
            });
        }

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Unregistering stops the messenger from calling into a detached dialog.
            Messenger.Default.Unregister<string>(this, "PaymentDoneSuccessfully", PaymentDoneSucessfully);
        }

        /// <summary>
        /// Each accessor finds its view on first use and caches it; a null result is looked up
        /// again on the next access.
        /// </summary>
        public LinearLayout ContentView => _contentView ?? (_contentView = FindViewById<LinearLayout>(Resource.Id.content_view));
        public RecyclerView MethodsRecycler => _methodsRecycler ?? (_methodsRecycler = FindViewById<RecyclerView>(Resource.Id.payment_options_recycler));
        public TextView ChooseMethod => _chooseMethod ?? (_chooseMethod = FindViewById<TextView>(Resource.Id.choose_method_text));
        public TextView PaymentMethod => _paymentMethod ?? (_paymentMethod = FindViewById<TextView>(Resource.Id.payment_method_text));
        public OoTermsAndConditionsView TermsAndConditions => _termsAndConditions ?? (_termsAndConditions = FindViewById<OoTermsAndConditionsView>(Resource.Id.security_deposit_terms));

        public TextView SecurityDepositValue => _securityDepositValue ?? (_securityDepositValue = FindViewById<TextView>(Resource.Id.security_deposit_value));
        public OoImageView CardImage => _cardImage ?? (_cardImage = FindViewById<OoImageView>(Resource.Id.pay_card_image));
    }
}
