/*
 * The company's current paid data plan: an integer plan number and the service account it belongs
 * to, set by the JSON constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetCurrentCompanyPaidDataPlanResponse
    {
        public int dataPlan { get; set; }
        public string serviceAccount { get; set; }

        [JsonConstructor]
        public GetCurrentCompanyPaidDataPlanResponse(int dataPlan, string serviceAccount)
        {
            this.dataPlan = dataPlan;
            this.serviceAccount = serviceAccount;
        }
    }
}
