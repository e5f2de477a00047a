/*
 * Represents one phone-number line for the B2B e-shop as a bindable item, carrying its number,
 * costs, type, plan name, SKU, plan ID and selection and server-saved flags. Every setter goes
 * through MvvmLight's Set, which stores the new value in the backing field and raises
 * PropertyChanged for that property only when the value differs, so bound views refresh without
 * extra code.
 */
using GalaSoft.MvvmLight;
using Selfcare.PCL.B2B.BL.Enums;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    /// <summary>
    /// Holds data only and has no commands or loading logic, so all values come from whatever code
    /// fills it.
    /// </summary>
    public class PhoneNumberViewModel : ViewModelBase
    {
        private string _phoneNumber;
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            // The lambda lets Set take the property name from the expression, so renaming the
            // property keeps notifications matching.
            set { Set(() => PhoneNumber, ref _phoneNumber, value); }
        }

        private float _cost;
        public float Cost
        {
            get { return _cost; }
            set { Set(() => Cost, ref _cost, value); }
        }

        private float _totalVatCost;
        public float TotalVatCost
        {
            get { return _totalVatCost; }
            set { Set(() => TotalVatCost, ref _totalVatCost, value); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        private PhoneNumberType _phoneNumberType;
        public PhoneNumberType PhoneNumberType
        {
            get { return _phoneNumberType; }
            set { Set(() => PhoneNumberType, ref _phoneNumberType, value); }
        }

        private string _planName;
        public string PlanName
        {
            get { return _planName; }
            set { Set(() => PlanName, ref _planName, value); }
        }

        private string _sku;
        public string SKU
        {
            get { return _sku; }
            set { Set(() => SKU, ref _sku, value); }
        }

        private string _planId;
        public string PlanId
        {
            get { return _planId; }
            set { Set(() => PlanId, ref _planId, value); }
        }

        private bool _isSavedOnServer;
        public bool IsSavedOnServer
        {
            get { return _isSavedOnServer; }
            set { Set(() => IsSavedOnServer, ref _isSavedOnServer, value); }
        }

    }
}
