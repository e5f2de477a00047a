/*
 * Request body for saving a company's details and its contact person. Industry type, class,
 * segment and city are sent as Data objects rather than plain strings. Expiry date is sent as a
 * string as given.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    using Selfcare.Matrixx.DAL;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class CompanySaveModel
    {
        [JsonProperty("companyName")]
        public string CompanyName { get; set; }
        
        [JsonProperty("crnNumber")]
        public string CrnNumber { get; set; }
        
        [JsonProperty("expiryDate")]
        public string ExpiryDate { get; set; }
        
        [JsonProperty("industryType")]
        public Data IndustryType { get; set; }
        
        [JsonProperty("companyClass")]
        public Data CompanyClass { get; set; }
        
        [JsonProperty("segment")]
        public Data Segment { get; set; }
        
        [JsonProperty("city")]
        public Data City { get; set; }

        /// <summary>
        /// The JSON keys keep this exact casing: "pOBox" and "pCCode".
        /// </summary>
        [JsonProperty("pOBox")]
        public string POBox { get; set; }

        [JsonProperty("pCCode")]
        public string PCCode { get; set; }
        
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        
        [JsonProperty("mobileNumber")]
        public string MobileNumber { get; set; }
        
        /// <summary>
        /// Email is sent under the key "mailId".
        /// </summary>
        [JsonProperty("mailId")]
        public string Email { get; set; }

    }
}
