namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Response from "get-subscription-product-list"
    /// </summary>
    public class SubscriptionProductsResponse : ProductPricePlanResponse
    {

    }
}
