using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.Matrixx.DAL.Models;

namespace Selfcare.PCL.Utils.Digital
{
    /// <summary>
    /// The request builder of number portability (MNP): the customer and cart parts are the
    /// digital ones, but the line is prepaid only for a PREPAID porting, and the number is the one
    /// ported in, not one reserved from the pool.
    /// </summary>
    public class DigitalMNPRequestBuilder : DigitalRequestBuilder
    {
        private static DigitalMNPRequestBuilder instance;

        public static new DigitalMNPRequestBuilder Instance => instance ?? (instance = new DigitalMNPRequestBuilder());

        public static new ProductCatalog GetSimCatalog(Matrixx20SubscriptionTypeEnum subscriptionType, string simType)
        {
            var product = DigitalRequestBuilder.GetSimCatalog(subscriptionType, simType);
            product.LineType = LineTypeOf(subscriptionType);
            return product;
        }

        public static new ProductCatalog GetMSISDNCatalog(Matrixx20ReservedNumber number, Matrixx20SubscriptionTypeEnum subscriptionType)
        {
            var product = DigitalRequestBuilder.GetMSISDNCatalog(number, subscriptionType);
            product.LineType = LineTypeOf(subscriptionType);
            product.IsVanityNumber = false;
            product.TotalAmount = "0";
            product.ReservationType = "Port-In";
            return product;
        }

        public static new string LineTypeOf(Matrixx20SubscriptionTypeEnum subscriptionType)
        {
            return subscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID ? Prepaid : Postpaid;
        }
    }
}
