/*
 * Request body for a fixed-line order: personal information with document ids, order type,
 * selected plan, delivery address, coordinates, service, additional information, address, document
 * id, verification data and an optional customer id. Properties marked JsonIgnore hold screen
 * state, such as verification and checkout flags, chosen coordinates and available technologies,
 * and stay out of the JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL
{
    public class OBFixedRequestData
    {
        /// <summary>
        /// Serialized as personalInfo, not personalInformation.
        /// </summary>
        [JsonProperty("personalInfo")]
        public FiberPersonalInformation personalInformation { get; set; }
        public string orderType { get; set; }
        public SelectedPlan selectedPlan { get; set; }
        public Address deliveryAddress { get; set; }
        public string latitude { get; set; }
        public string longitude { get; set; }
        public string service { get; set; }
        public List<Matrixx20AdditionalInfo> additionalInformation { get; set; }
        public string address { get; set; }
        public string docId { get; set; }
        [JsonIgnore]
        public bool isMobileNumberVerified { get; set; }
        [JsonIgnore]
        public bool IsfromFixedCheckout { get; set; }
        /// <summary>
        /// Not serialized: only latitude and longitude reach the JSON, so a value set only here is
        /// not posted.
        /// </summary>
        [JsonIgnore]
        public string selectedLatitude { get; set; }
        [JsonIgnore]
        public string selectedLongitude { get; set; }
        [JsonIgnore]
        public List<Matrixx20FixedTabItem> availableTechnologies { get; set; }

        /// <summary>
        /// Serialized under the key "veltezo"; the C# property name differs, so the key must be kept
        /// when renaming.
        /// </summary>
        [JsonProperty("veltezo")]
        public Veltezo UqodoData { get; set; } 

        /// <summary>
        /// Sent as customerId and left out of the JSON when null.
        /// </summary>
        [JsonProperty("customerId", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerId { get; set; }

    }
    /// <summary>
    /// Adds document ids to the base personal information; MobileNumberDisplay is JsonIgnore and
    /// stays on the client.
    /// </summary>
    public class FiberPersonalInformation : PersonalInformation
    {
        [JsonIgnore]
        public string MobileNumberDisplay { get; set; }
        
        public List<IdentificationDocument> documentIds { get; set; }
    }

    public class SelectedPlan
    {
        [JsonProperty("productId")]
        public string ProductID { get; set; }
        /// <summary>
        /// The JSON key is traffId, spelled as shown; renaming the property leaves that key
        /// unchanged.
        /// </summary>
        [JsonProperty("traffId")]
        public string TariffID { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("accessType")]
        public string AccessType { get; set; }
        [JsonProperty("accessTechnology")]
        public string AccessTechnology { get; set; }
        [JsonProperty("contractLength")]
        public string ContractLength { get; set; }

        /// <summary>
        /// Takes six strings in a fixed order, so swapped arguments still compile.
        /// </summary>
        public SelectedPlan(string productId,string tariffId,string name,string accessType, string accessTechonology, string contractlenght)
        {
            ProductID = productId;
            TariffID = tariffId;
            Name = name;
            AccessType = accessType;
            AccessTechnology = accessTechonology;
            ContractLength = contractlenght;
        }

    }
}
