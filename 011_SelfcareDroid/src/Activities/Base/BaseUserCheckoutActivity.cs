using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using GarteMex.Droid.Services;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.Base;
using static Selfcare.PCL.ViewModels.Base.BaseCheckoutViewModel;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// The user checkouts after the identity scan (OBUserCheckOutActivity, MNPUserCheckoutActivity): the customer's
    /// name, contact number and e-mail, the delivery options with the city, the order summary the view model builds
    /// from the backend's checkout answer (SIM, plan, number, VAT, total), the terms and the submit, which creates the
    /// customer and takes the payment. Both view models send the summary under the same key.
    /// </summary>
    public class BaseUserCheckoutActivity<T> : BaseCheckoutActivity<T> where T : BaseCheckoutViewModel, IUserCheckoutViewModel
    {
        UserCheckoutDetails _details;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            _details = new UserCheckoutDetails(this, TotalLabel);
        }

        protected override void AddFormFields()
        {
            ViewModel.AddFormField(nameof(IUserCheckoutViewModel.FullName), _details.FullName);
            ViewModel.AddFormField(nameof(IUserCheckoutViewModel.ContactNumber), _details.ContactNumber);
            ViewModel.AddFormField(nameof(IUserCheckoutViewModel.Email), _details.Email);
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
            Messenger.Default.Register<string>(this, OBUserCheckOutViewModel.OBUserCheckOutMessengerKeys.CheckoutSummaryNavigation, ShowSummary);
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

    /// <summary>
    /// The part the user checkouts (OBUserCheckOutActivity, MNPUserCheckoutActivity) add to the checkout layout, above
    /// its total: the personal details, the delivery options, the city and the order summary.
    /// </summary>
    public sealed class UserCheckoutDetails
    {
        public readonly TextView PersonalTitle, DeliveryTitle, DeliveryInfo, CityTitle;
        public readonly OoEditText FullName, ContactNumber, Email;
        public readonly View DeliveryOptions, CityPicker;
        public readonly Button HomeDelivery, StorePickup, ViewOrder;
        public readonly Spinner City;
        readonly LinearLayout summary;

        public UserCheckoutDetails(Activity activity, View above)
        {
            var root = activity.LayoutInflater.Inflate(Resource.Layout.user_checkout_details, null);
            var content = (ViewGroup)above.Parent;
            content.AddView(root, content.IndexOfChild(above));
            PersonalTitle = root.FindViewById<TextView>(Resource.Id.user_checkout_personal_title);
            FullName = root.FindViewById<OoEditText>(Resource.Id.user_checkout_full_name);
            ContactNumber = root.FindViewById<OoEditText>(Resource.Id.user_checkout_contact_number);
            Email = root.FindViewById<OoEditText>(Resource.Id.user_checkout_email);
            DeliveryOptions = root.FindViewById(Resource.Id.user_checkout_delivery_options);
            DeliveryTitle = root.FindViewById<TextView>(Resource.Id.user_checkout_delivery_options_title);
            HomeDelivery = root.FindViewById<Button>(Resource.Id.user_checkout_home_delivery);
            StorePickup = root.FindViewById<Button>(Resource.Id.user_checkout_store_pickup);
            DeliveryInfo = root.FindViewById<TextView>(Resource.Id.user_checkout_delivery_info);
            CityPicker = root.FindViewById(Resource.Id.user_checkout_city_picker);
            CityTitle = root.FindViewById<TextView>(Resource.Id.user_checkout_city_title);
            City = root.FindViewById<Spinner>(Resource.Id.user_checkout_city);
            ViewOrder = root.FindViewById<Button>(Resource.Id.user_checkout_view_order);
            summary = root.FindViewById<LinearLayout>(Resource.Id.user_checkout_summary);
        }

        /// <summary>The cities by name, the view model's choice selected.</summary>
        public void ShowCities(IList<City> cities, City selected)
        {
            City.Adapter = new ArrayAdapter<string>(City.Context, Android.Resource.Layout.SimpleSpinnerItem, cities.Select(c => c.ItemName).ToList());
            City.SetSelection(System.Math.Max(0, cities.IndexOf(selected)));
        }

        /// <summary>The city picked at a position of the list (the one chosen stays when it is picked again).</summary>
        public City CityAt(IList<City> cities, int position, City selected) => cities.ElementAtOrDefault(position) is City city && city != selected ? city : selected;

        /// <summary>The summary's rows (title and price) and its total; none while the view model has no rows.</summary>
        public void ShowSummary(OBOrderSummaryViewModel order)
        {
            summary.RemoveAllViews();
            if (order.OBOrderSummaryItemList.Count == 0) return;
            AddRow(order.OrderSummaryText, order.ItemsText);
            foreach (var item in order.OBOrderSummaryItemList)
                AddRow(item.Title, item.Desc);
            AddRow(order.TotalText, order.TotalPrice.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            summary.Visibility = ViewStates.Visible;
        }

        void AddRow(string title, string value)
        {
            var row = new LinearLayout(summary.Context) { Orientation = Orientation.Horizontal };
            row.AddView(new TextView(summary.Context) { Text = title });
            row.AddView(new TextView(summary.Context) { Text = value });
            summary.AddView(row);
        }

        /// <summary>The payment page closes once the view model has the payment's result.</summary>
        public static void ClosePaymentPage(string _) =>
            AppCompatActivityBase.CurrentActivity?.RunOnUiThread(() => AppCompatDialogService.WebDialog?.Dismiss());
    }
}
