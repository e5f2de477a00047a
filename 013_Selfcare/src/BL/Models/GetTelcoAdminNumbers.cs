/*
 * Holds user and template account IDs, an MSISDN, a service ID and a product family; the product
 * family stays a ProductFamily enum value rather than being turned into a string as several
 * sibling models do.
 */
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class GetTelcoAdminNumbers
    {
        public int userID { get; set; }
        public int templateAccountID { get; set; }

        public string msisdn { get; set; }
        public string serviceId { get; set; }
        public ProductFamily productFamily { get; set; }
        
        public GetTelcoAdminNumbers(int userID, int templateAccountID, string msisdn, string serviceId, ProductFamily productFamily)
        {
            this.userID = userID;
            this.templateAccountID = templateAccountID;
            this.msisdn = msisdn;
            this.serviceId = serviceId;
            this.productFamily = productFamily;
        }
    }
}
