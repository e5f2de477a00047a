using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Extensions;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// What the user checkout pages show and run, which OBUserCheckOutViewModel and MNPUserCheckoutViewModel both
    /// hold under the same names: the personal details, the delivery options and city, the order summary and submit.
    /// </summary>
    public interface IUserCheckoutViewModel
    {
        string PersonalDetailsTitleText { get; }
        string FullNameLabel { get; }
        string FullName { get; set; }
        string ContactNumberLabel { get; }
        string ContactNumber { get; set; }
        string EmailLabel { get; }
        string Email { get; set; }
        string DeliveryOptionsTitleText { get; }
        bool IsToShowDeliveryOptionsLayout { get; }
        string HomeDeliveryText { get; }
        bool IsToShowDeliveryOptionsHomeLayout { get; }
        string StorePickupText { get; }
        bool IsToShowDeliveryOptionsStoreLayout { get; }
        string InfoText { get; }
        string ChooseGovernorateTitleText { get; }
        bool IsToShowCityPickerLayout { get; }
        City SelectedCity { get; set; }
        FastObservableCollection<City> CollectionCities { get; }
        string OBViewYourOrderText { get; }
        string EANBoxtitle { get; }
        string EANBoxSubtitle { get; }
        OoFormattedText EANFormattedLabel { get; }
        RelayCommand<DeliveryMethodEnum> DeliveryOptionCommand { get; }
        RelayCommand ViewYourOrderCommand { get; }
        RelayCommand SubmitCommand { get; }
        OBOrderSummaryViewModel OBOrderSummaryViewModel { get; }
    }
}
