/*
 * Body for confirming the OTP, carrying the token, number, subscription type, OTP, uuid, bundle id
 * and SIM type. All seven are stored unchanged and serialize under their lowercase property names.
 */
namespace Selfcare.PCL.Legacy.BL.Models.MNP
{
    public class MNPValidateOTPRequest
    {
        public string mnpToken { get; set; }
        public string msisdn { get; set; }
        public string subscriptionType { get; set; }
        public string otp { get; set; }
        public string uuid { get; set; }
        public string bundleId { get; set; }
        public string simType { get; set; }
        public MNPValidateOTPRequest(string mnpToken, string msisdn, string subscriptionType, string otp, string uuid, string bundleId, string simType)
        {
            this.mnpToken = mnpToken;
            this.msisdn = msisdn;
            this.subscriptionType = subscriptionType;
            this.otp = otp;
            this.uuid = uuid;
            this.bundleId = bundleId;
            this.simType = simType;
        }
    }
}
