/*
 * Groups a card id, a request type, two flags and a BaseData into one request object. Its single
 * constructor fills every property, and all of them stay publicly settable afterwards.
 */
namespace Selfcare.BL.Models
{
    public class GenericPaymentCardDetailsRequest
    {
        public GenericPaymentCardDetailsRequest(string cardId, string requestType, bool ecuser, bool isSupportDevicePay, BaseData baseData)
        {
            this.cardId = cardId;
            this.requestType = requestType;
            this.ecuser = ecuser;
            this.isSupportDevicePay = isSupportDevicePay;
            this.baseData = baseData;
        }

        public bool isSupportDevicePay { get; set; }

        public string cardId { get; set; }

        public string requestType { get; set; }

        public bool ecuser { get; set; }

        public BaseData baseData { get; set; }
    }
}
