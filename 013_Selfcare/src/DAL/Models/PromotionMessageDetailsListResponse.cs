/*
 * Wraps one promotion offer message description, which can only be set through the constructor;
 * Json.NET fills it by parameter name.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class PromotionMessageDetailsListResponse
    {
        public string promotionOfferMsgDesc { get; private set; }

        public PromotionMessageDetailsListResponse(string promotionOfferMsgDesc)
        {
            this.promotionOfferMsgDesc = promotionOfferMsgDesc;
        }
    }
}
