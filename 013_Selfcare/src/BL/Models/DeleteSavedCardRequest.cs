/*
 * Identifies a saved payment card by its token id, together with the owning user id, for deletion.
 */
namespace Selfcare.BL.Models
{
    public class DeleteSavedCardRequest
    {
        public string customerPaymentTokenId { get; set; }
        public int userId { get; set; }

        public DeleteSavedCardRequest(string customerPaymentTokenIDField, int userId)
        {
            customerPaymentTokenId = customerPaymentTokenIDField;
            this.userId = userId;
        }
    }
}
