/*
 * Adds an msisdn to Matrixx20BaseResponse for the quick login check; Json.NET fills it through the
 * marked constructor.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.DAL.Models
{
    public class CheckQuickLoginResponse : Matrixx20BaseResponse
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        public CheckQuickLoginResponse() { }

        [JsonConstructor]
        public CheckQuickLoginResponse(string msisdn)
        {
            this.Msisdn = msisdn;
        }

        /// <summary>
        /// A null Msisdn prints as an empty value after msisdn=.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[CheckQuickLoginResponse: msisdn={0}]", Msisdn);
        }
    }
}
