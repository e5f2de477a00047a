/*
 * Request data that pairs an msisdn with a card number, both given to the constructor.
 */
namespace Selfcare.PCL
{
    public class CancelSavedCardRequest
    {
        public string msisdn { get; set; }
        public string cardNumber { get; set; }
        public CancelSavedCardRequest(string msisdn,string cardNumber)
        {
            this.msisdn = msisdn;
            this.cardNumber = cardNumber;

        }
    }
}
