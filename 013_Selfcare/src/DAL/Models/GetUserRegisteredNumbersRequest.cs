/*
 * Request for a user's registered numbers. The constructor turns the three enums into their member
 * names, so the serialized fields are text rather than numbers.
 */
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    public class GetUserRegisteredNumbersRequest
    {
        public int userId { get; set; }
        public string subscriptionType { get; set; }
        public string numbersRegistrationStatus { get; set; }
        public string productFamily { get; set; }

        public GetUserRegisteredNumbersRequest(int userId, SubscriptionType subscriptionType, NumberRegistrationStatus numbersRegistrationStatus, ProductFamily productFamily)
        {
            this.userId = userId;
            // An enum value with no named member becomes its digits.
            this.subscriptionType = subscriptionType.ToString();
            this.numbersRegistrationStatus = numbersRegistrationStatus.ToString();
            this.productFamily = productFamily.ToString();
        }
    }
}
