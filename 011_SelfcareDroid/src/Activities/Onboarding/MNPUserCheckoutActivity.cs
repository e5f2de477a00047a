using Android.App;
using Android.Content.PM;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels.MNP;
using static Selfcare.PCL.ViewModels.Base.BaseCheckoutViewModel;

namespace Selfcare.Droid.Activities.Onboarding
{
    /// <summary>
    /// The checkout of a number brought from another operator, after the identity scan (page key MNPUserCheckoutView):
    /// as OBUserCheckOutActivity, with the ported number in the order summary.
    /// </summary>
    [Activity(Label = "MNPUserCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MNPUserCheckoutActivity : BaseCheckoutActivity<MNPUserCheckoutViewModel>
    {
        UserCheckoutDetails _details;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            _details = new UserCheckoutDetails(this, TotalLabel);
        }

        protected override void AddFormFields()
        {
            ViewModel.AddFormField(MNPUserCheckoutViewModel.OBUserCheckOutViewModelFieldKey.FullName, _details.FullName);
            ViewModel.AddFormField(MNPUserCheckoutViewModel.OBUserCheckOutViewModelFieldKey.ContactNumber, _details.ContactNumber);
            ViewModel.AddFormField(MNPUserCheckoutViewModel.OBUserCheckOutViewModelFieldKey.Email, _details.Email);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            var d = _details;
            _bindings.Add(this.SetBinding(() => ViewModel.PersonalDetailsTitleText, () => d.PersonalTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.FullNameLabel, () => d.FullName.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.FullName, d.FullName.CustomEditText, () => d.FullName.CustomEditText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.ContactNumberLabel, () => d.ContactNumber.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.ContactNumber, d.ContactNumber.CustomEditText, () => d.ContactNumber.CustomEditText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.EmailLabel, () => d.Email.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.Email, d.Email.CustomEditText, () => d.Email.CustomEditText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.DeliveryOptionsTitleText, () => d.DeliveryTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowDeliveryOptionsLayout, () => d.DeliveryOptions.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.HomeDeliveryText, () => d.HomeDelivery.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowDeliveryOptionsHomeLayout, () => d.HomeDelivery.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.StorePickupText, () => d.StorePickup.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowDeliveryOptionsStoreLayout, () => d.StorePickup.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.InfoText, () => d.DeliveryInfo.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ChooseGovernorateTitleText, () => d.CityTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowCityPickerLayout, () => d.CityPicker.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.SelectedCity).WhenSourceChanges(() => d.ShowCities(ViewModel.CollectionCities, ViewModel.SelectedCity)));
            _bindings.Add(this.SetBinding(() => ViewModel.OBViewYourOrderText, () => d.ViewOrder.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EANBoxtitle, () => EANTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EANBoxSubtitle, () => EANDescription1.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.EANFormattedLabel, () => EANFormattedDescription.FormattedText));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            _details.HomeDelivery.Click += (s, e) => ViewModel.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Delivery);
            _details.StorePickup.Click += (s, e) => ViewModel.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Pickup);
            _details.City.ItemSelected += (s, e) => ViewModel.SelectedCity = _details.CityAt(ViewModel.CollectionCities, e.Position, ViewModel.SelectedCity);
            _details.ViewOrder.SetCommand(CLICK_EVENT, ViewModel.ViewYourOrderCommand);
            // The view model's own order step is its submit: the base's confirm does nothing for this page.
            ConfirmButton.SetCommand(CLICK_EVENT, ViewModel.SubmitCommand);
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<string>(this, MNPUserCheckoutViewModel.OBUserCheckOutMessengerKeys.CheckoutSummaryNavigation, ShowSummary);
            Messenger.Default.Register<string>(this, BaseCheckoutMessengerKeys.PaymentDoneSuccessfully, UserCheckoutDetails.ClosePaymentPage);
            Messenger.Default.Register<string>(this, BaseCheckoutMessengerKeys.PaymentFailed, UserCheckoutDetails.ClosePaymentPage);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<string>(this);
        }

        async void ShowSummary(string _)
        {
            await ViewModel.OBOrderSummaryViewModel.LoadDataAsync();
            _details.ShowSummary(ViewModel.OBOrderSummaryViewModel);
        }
    }
}
