using Selfcare.PCL.Extensions;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// What a payment dialog sells (Element) and the methods it offers.
    /// </summary>
    public class PaymentMethodDialogElement
    {
        public BuyableElement Element { get; set; }
        public FastObservableCollection<OoPaymentMethodElement> PaymentOptions { get; set; }
    }
}
