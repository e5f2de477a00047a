/*
 * Request body carrying a subscriber msisdn and the ID of a business club service.
 */
namespace Selfcare.DAL.Models
{
    public class BusinessClubServiceRequest
    {
        public string msisdn { get; set; }

        public string serviceId { get; set; }
    }
}
