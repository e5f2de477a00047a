/*
 * Holds postpaid data usage details as one string.
 */
namespace Selfcare.DAL.Models
{
    public class GetDataUsagePostPaidResponse
    {
        /// <summary>
        /// Unlike the other models, this property has a public setter, so callers can replace the
        /// value after construction.
        /// </summary>
        public string usageDetails { get; set; }
       
        public GetDataUsagePostPaidResponse(string usageDetails)
        {
            this.usageDetails = usageDetails;
        }

        
    }

}
