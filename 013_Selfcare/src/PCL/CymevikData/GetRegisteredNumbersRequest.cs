/*
 * Request for a user's registered numbers, filtered by subscription type, registration status and
 * product family, all enums from Selfcare.BL.Enum. userId is an int here, while the parking models
 * in this document carry user ids as strings.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.PCL.CymevikData
{
    public class GetRegisteredNumbersRequest
    {
        public int userId { get; set; }
        public SubscriptionType subscriptionType { get; set; }
        public RegistrationStatus numbersRegistrationStatus { get; set; }
        public ProductFamily productFamily { get; set; }

        public GetRegisteredNumbersRequest(int userId, SubscriptionType subscriptionType, RegistrationStatus numbersRegistrationStatus, ProductFamily productFamily)
        {
            this.userId = userId;
            this.subscriptionType = subscriptionType;
            this.numbersRegistrationStatus = numbersRegistrationStatus;
            this.productFamily = productFamily;
        }
    }
}
