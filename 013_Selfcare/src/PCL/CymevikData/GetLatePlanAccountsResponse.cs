/*
 * Holds an account's status, debt age and minimum payment amount; the constructor's deptAge
 * parameter fills the debtAge property.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class GetLatePlanAccountsResponse
    {
        public string accountStatus { get; set; }
        public double debtAge { get; set; }
        public double minimumPayAmount { get; set; }

        public GetLatePlanAccountsResponse(string accountStatus, double deptAge, double minimumPayAmount) {
            this.accountStatus = accountStatus;
            this.debtAge = deptAge;
            this.minimumPayAmount = minimumPayAmount;
        }
    }
}
