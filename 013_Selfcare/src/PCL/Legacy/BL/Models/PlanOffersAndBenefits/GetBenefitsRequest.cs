/*
 * Request type with no members; its constructor sets nothing.
 */
namespace Selfcare.PCL.Legacy.BL.Models.PlanOffersAndBenefits
{
    public class GetBenefitsRequest
    {
        public GetBenefitsRequest()
        {
        }
    }
}
