/*
 * Body sending a subscription type with the token. The constructor argument transactionToken is
 * what fills mnpToken.
 */
namespace Selfcare.PCL.Legacy.BL.Models.MNP
{
    public class MNPSimTypeRequest
    {
        public string mnpToken { get; set; }
        public string subscriptionType { get; set; }

        public MNPSimTypeRequest(string transactionToken, string subscriptionType)
        {
            this.mnpToken = transactionToken;
            this.subscriptionType = subscriptionType;
        }
    }
}
