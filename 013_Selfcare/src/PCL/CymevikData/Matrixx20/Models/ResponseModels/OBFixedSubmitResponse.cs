/*
 * Reads the reply to an order submission: a message and whether the order succeeded, with a
 * missing flag reading as false.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class OBFixedSubmitResponse
    {
        [JsonProperty("responseMessage")]
        public string ResponseMessage { get; set; }

        [JsonProperty("isOrderSuccess")]
        public Boolean IsOrderSuccess { get; set; }
    }
}
