/*
 * Credit lending qualification result: an amount as a double, with denomination and service as
 * strings. The setters are private, so Json.NET fills them through the marked constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class CheckQualificationForCreditLendingResponse
    {
        public double amount { get; private set; }
        public string denomination { get; private set; }
        public string service { get; private set; }


        [JsonConstructor]
        public CheckQualificationForCreditLendingResponse(
                double amount,
                string denomination,
                string service
            )
        {
            this.amount = amount;
            this.denomination = denomination;
            this.service = service;
        }
    }
}
