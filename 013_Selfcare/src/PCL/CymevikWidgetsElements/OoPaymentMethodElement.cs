using GalaSoft.MvvmLight;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A payment method offered at checkout. The voucher code is typed into the row, so the
    /// element notifies its changes.
    /// </summary>
    public class OoPaymentMethodElement : ObservableObject
    {
        private bool _isSelected;
        private string _voucherCode;

        public PaymentOptionEnum PaymentOption { get; set; }
        public string Name { get; set; }
        public string AdditionalInformation { get; set; }
        public bool IsSelected { get => _isSelected; set => Set(ref _isSelected, value); }
        public string VoucherCode { get => _voucherCode; set => Set(ref _voucherCode, value); }
    }
}
