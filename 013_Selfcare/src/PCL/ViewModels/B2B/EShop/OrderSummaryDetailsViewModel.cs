/*
 * Extends the order summary screen with the delivery option the customer chose and a command that
 * opens the SIM card delivery screen. The constructor resolves the e-shop manager from the
 * SimpleIoc container, and each LoadDataAsync runs the base load first and then copies the
 * manager's selected delivery option into the bindable DeliveryOptionModel property.
 */
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class OrderSummaryDetailsViewModel : OrderSummaryViewModel
    {
        private IB2BEShopManager _eshopManager;
        private DeliveryOptionModel _deliveryOptionModel;

        public OrderSummaryDetailsViewModel()
        {
            SimcardDeliveryCommand = CreateSimcardDeliveryCommandCommand();
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // Read on every load, not once in the constructor, so the property follows the
            // manager's current selection each time the data loads.
            DeliveryOptionModel = _eshopManager.SelectedDeliveryOption;
        }

        public DeliveryOptionModel DeliveryOptionModel
        {
            get { return _deliveryOptionModel; }
            set
            {
                Set(() => DeliveryOptionModel, ref _deliveryOptionModel, value);
            }
        }

        public RelayCommand SimcardDeliveryCommand { get; private set; }

        private RelayCommand CreateSimcardDeliveryCommandCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("SimCardDeliveryView", NavigationStackMode.NORMAL);
            }, false);
        }
    }
}
