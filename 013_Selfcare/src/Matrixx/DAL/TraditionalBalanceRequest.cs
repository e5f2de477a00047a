/*
 * Balance lookup request with a number and user ID, both fixed at construction under lowercase
 * property names.
 */
using Newtonsoft.Json;

namespace Selfcare.Matrixx.DAL
{
    public class TraditionalBalanceRequest
    {
        public string msisdn { get; private set; }
        public string userId { get; private set; }

        public TraditionalBalanceRequest(string msisdn, string userId)
        {
            this.msisdn = msisdn;
            this.userId = userId;
        }
    }
}
