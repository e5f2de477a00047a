/*
 * E-shop order reference holding only its order id.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    public class EShopOrderModel
    {
        public EShopOrderModel()
        {
        }

        public string OrderId { get; set; }
    }
}
