using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    /// <summary>
    /// Matrixx20FiveGValidateResponse
    /// </summary>
    public class Matrixx20FiveGValidateResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Matrixx20FiveGValidateResponse"/> is is5gOpted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is5gOpted; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("is5gOpted")]
        public bool Is5gOpted { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [JsonProperty("fiveGStatus")]
        public FiveGStatusEnum FiveGStatusEnum { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Matrixx20FiveGValidateResponse"/> is is5gDeviceCompatible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is5gDeviceCompatible; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("is5gDeviceCompatible")]
        public bool Is5gDeviceCompatible { get; set; }

        /// <summary>
        /// Gets or sets the response message.
        /// </summary>
        /// <value>
        /// The response message.
        /// </value>
        [JsonProperty("responseMessage")]
        public string ResponseMessage { get; set; }
    }

    /// <summary>
    /// Matrixx20FiveGOptinResponse
    /// </summary>
    public class Matrixx20FiveGOptinResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Matrixx20FiveGOptinResponse"/> is is5gOpted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if is5gOpted; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("is5gOpted")]
        public bool Is5gOpted { get; set; }

        /// <summary>
        /// Gets or sets the response message.
        /// </summary>
        /// <value>
        /// The response message.
        /// </value>
        [JsonProperty("responseMessage")]
        public string ResponseMessage { get; set; }
    }

    /// <summary>
    /// Matrixx20FixedTechnologyResponse
    /// </summary>
    public class Matrixx20FixedTechnologyResponse
    {
        /// <summary>
        /// Gets or sets the available services.
        /// </summary>
        /// <value>
        /// The available services.
        /// </value>
        [JsonProperty("AvailableServices")]
        public System.Collections.Generic.List<AvailableService> AvailableServices { get; set; }
    }

    /// <summary>
    /// AvailableService
    /// </summary>
    public class AvailableService
    {
        /// <summary>
        /// Gets or sets the technology.
        /// </summary>
        /// <value>
        /// The technology.
        /// </value>
        [JsonProperty("technology")]
        public string Technology { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>
        /// The latitude.
        /// </value>
        [JsonProperty("latitude")]
        public string Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>
        /// The longitude.
        /// </value>
        [JsonProperty("longitude")]
        public string Longitude { get; set; }

        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        /// <value>
        /// The service.
        /// </value>
        [JsonProperty("service")]
        public string Service { get; set; }

        /// <summary>
        /// Gets or sets the quality.
        /// </summary>
        /// <value>
        /// The quality.
        /// </value>
        [JsonProperty("quality")]
        public int Quality { get; set; }

        /// <summary>
        /// Gets or sets the quality information.
        /// </summary>
        /// <value>
        /// The quality information.
        /// </value>
        [JsonProperty("qualityInfo")]
        public string QualityInfo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AvailableService"/> is congested.
        /// </summary>
        /// <value>
        ///   <c>true</c> if congested; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("congested")]
        public bool Congested { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is selected; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("AvailableServices")]
        public bool IsSelected { get; set; }
    }

    /// <summary>
    /// No JsonProperty attributes appear in this class, so Newtonsoft.Json matches each property to
    /// a JSON key by its own name, ignoring case when reading. Renaming a property or correcting
    /// its spelling changes which key it binds to, and that value is then silently left null.
    /// </summary>
    public class PlanDetails
    {
        public string InternetName { get; set; }
        public string DataQuota { get; set; }
        public string DataUnitType { get; set; }
        public string VoiceName { get; set; }
        public string VoiceQuota { get; set; }
        public string VoiceUnitType { get; set; }
        public string VoiceDesc { get; set; }
        public string InternetDesc { get; set; }
        public string Price { get; set; }
        public string VATDesc { get; set; }
        public string ContractDesc { get; set; }
        public string DiscountName { get; set; }
        public string DiscountVal { get; set; }
        public string DiscountDesc { get; set; }
        public string FREEAddOnName { get; set; }
        public string FreeAddOnPlan { get; set; }
        public string FreeAddOnDesc { get; set; }
        public string DSpeedName { get; set; }
        public string DSpeedQuota { get; set; }
        public string DSpeedUnitType { get; set; }
        public string USpeedName { get; set; }
        public string USpeedQuota { get; set; }
        public string USpeedUnitType { get; set; }
        public string SpeedDesc { get; set; }
        public string GoodForDesc { get; set; }
        /// <summary>
        /// Stays null when the reply has no matching key, so callers need a null check before
        /// enumerating it. The spelling of the property and of its type must stay as they are,
        /// because the property name is the key being matched.
        /// </summary>
        public List<GoodForBenifit> GoodForBenifit { get; set; }
        public string ImpInfoName { get; set; }
        public string ImpInfoDescEN { get; set; }
        public string ImpInfoDescAR { get; set; }
        /// <summary>
        /// Reading ignores case, so this lowercase name still binds. Serializing this object writes
        /// the key exactly as spelled here, unlike its neighbours.
        /// </summary>
        public string freeAddOnImage { get; set; }
        /// <summary>
        /// This flag is held as text, not as a bool, so callers must compare its string value. Any
        /// text the server sends is kept as it is, without being converted.
        /// </summary>
        public string IsStrikeOut { get; set; }
        public string StrikeOutDesc { get; set; }
    }

    
    /// <summary>
    /// Members of the Matrixx20Plan base are filled from the same JSON object as the members
    /// declared here. A base member with the same name as one here would therefore compete for the
    /// same key.
    /// </summary>
    public class FixedPlanDetail : CymevikWidgetsElements.Base.Plan.Matrixx20Plan
    {
        public string AccessTechnology { get; set; }
        public string AccessType { get; set; }
        public string ContractLength { get; set; }
        public string DisplayNameAR { get; set; }
        public string DisplayNameEN { get; set; }
        /// <summary>
        /// All identifiers are kept as strings, so any leading zeros or other formatting in them is
        /// kept as it was received.
        /// </summary>
        public string FixedPlanDetailID { get; set; }
        public string ImportantInfoAR { get; set; }
        public string ImportantInfoEN { get; set; }
        /// <summary>
        /// As with IsBestSeller, this is text rather than a bool, so a check written as a bool test
        /// will not compile. Callers must agree with the server on the exact text that marks a true
        /// value.
        /// </summary>
        public string IsActive { get; set; }
        public string IsBestSeller { get; set; }
        /// <summary>
        /// This is null when the offer has no nested details object, so callers must check it
        /// before reading any plan field.
        /// </summary>
        public PlanDetails PlanDetails { get; set; }
        public string ProductID { get; set; }
        public string TariffID { get; set; }
    }

    public class Matrixx20FixedProductsResponse
    {
        /// <summary>
        /// This is null, not empty, when the reply has no FixedPlanDetails key. Entries keep the
        /// order in which they appear in the reply.
        /// </summary>
        public List<FixedPlanDetail> FixedPlanDetails { get; set; }
    }

    /// <summary>
    /// Each entry pairs a Type with its TypeName. Both values are taken from the reply as text,
    /// without any checking or conversion.
    /// </summary>
    public class GoodForBenifit
    {
        public string Type { get; set; }
        public string TypeName { get; set; }
    }
}
