/*
 * Carries a user id, msisdn and new USSD contact number as public fields, all set together by the
 * constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangeUSSDContactNumberRequest
    {
        public int userId;
        public string msisdn;
        public string newUSSDContactNumber;

        public ChangeUSSDContactNumberRequest(int userId, string msisdn, string newUSSDContactNumber) {
            this.userId = userId;
            this.msisdn = msisdn;
            this.newUSSDContactNumber = newUSSDContactNumber;
        }
    }
}
