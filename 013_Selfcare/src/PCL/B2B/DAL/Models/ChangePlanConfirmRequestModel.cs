/*
 * Defines the JSON body that confirms a plan change. The wire keys come from the attributes, for
 * example NewBasePricePlanID is written as newBasePriceplanID.
 */
using Newtonsoft.Json;
namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ChangePlanConfirmRequestModel
    {
        [JsonProperty("newBasePriceplanID")]
        public string NewBasePricePlanID { get; set; }

        [JsonProperty("isWaiveOffSupress")]
        public bool IsWaveOffSupress { get; set; }

        [JsonProperty("destinationTemplateID")]
        public string DestinationTemplateID { get; set; }

        [JsonProperty("msisdn")]
        public string MsIsdn { get; set; }
    }
}
