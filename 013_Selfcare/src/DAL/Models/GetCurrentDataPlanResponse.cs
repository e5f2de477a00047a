/*
 * Holds the name of the subscriber's current data plan.
 */
namespace Selfcare.DAL.Models
{
    public class GetCurrentDataPlanResponse
    {
        public string dataPlanName { get; private set; }
        public GetCurrentDataPlanResponse(string dataPlanName)
        {
            this.dataPlanName = dataPlanName;
        }
    }
}
