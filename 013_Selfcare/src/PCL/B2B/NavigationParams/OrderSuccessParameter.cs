/*
 * Carries an order result flag and an order id, plus two flags marking the e-shop and plan-change
 * flows.
 */
namespace Selfcare.PCL.B2B.NavigationParams
{
    public class OrderSuccessParameter
    {
        public bool IsSuccess { get; set; }
        public string OrderId { get; set; }
        public bool IsEshopFlow { get; set; }
        public bool IsChangePlanFlow { get; set; }
    }
}
