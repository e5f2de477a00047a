/*
 * JSON body for a search of available mobile numbers: either random or by pattern, with a vanity
 * level and paging values. Because of NullValueHandling.Ignore, a null OnboardingToken drops the
 * onboardingToken key entirely instead of sending null.
 */
using Newtonsoft.Json;
using System;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AvailableMobileNumbersRequest
    {
        [JsonProperty("random")]
        public Boolean Random { get; set; }

        [JsonProperty("pattern")]
        public string Pattern { get; set; }

        [JsonProperty("vanityLevel")]
        public string VanityLevel { get; set; }

        /// <summary>
        /// PageSize and PageIndex are strings, so numeric page values must be turned into text
        /// before sending.
        /// </summary>
        [JsonProperty("pageSize")]
        public string PageSize { get; set; }

        [JsonProperty("pageIndex")]
        public string PageIndex { get; set; }
        ///<summary>
        ///This key was written mistakenly but should not be changed.
        ///</summary>
        [JsonProperty("onboardingToken",NullValueHandling =NullValueHandling.Ignore)]
        public string OnboardingToken { get; set; }
    }
}
