/*
 * Data classes for a plan catalogue: a category holds plan specifications, and each plan carries
 * display strings, core and OTT services, a detailed summary of sections and tariffs, and the
 * SubmitCart values used when the plan is ordered. Most display values, prices included, are kept
 * as strings; only SubmitCart holds numbers.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Selfcare.PCL
{
    public class PlanCatalogue
    {
        /// <summary>
        /// JsonProperty maps the camelCase JSON keys onto the PascalCase properties.
        /// </summary>
        [JsonProperty("planCategory")]
        public string PlanCategory { get; set; }

        [JsonProperty("planDetails")]
        public List<PlanSpecification> PlanDetails { get; set; }
    }

    public class PlanSpecification
    {
        /// <summary>
        /// Property names match their JSON keys, so no attributes are needed here.
        /// </summary>
        public string planId { get; set; }
        public string planName { get; set; }
        public string contract { get; set; }
        public string contractLength { get; set; }
        public string price { get; set; }
        public string discountPrice { get; set; }
        public string validity { get; set; }
        public string vatInfo { get; set; }
        public string tagName { get; set; }
        public string tagBgColour { get; set; }
        public string tagTextColour { get; set; }
        public string quickConfirmButtonLabel { get; set; }
        public string detailedButtonLabel { get; set; }
        public string coreServiceLabel { get; set; }
        public List<CoreService> coreService { get; set; }
        public OtherService otherService { get; set; }
        public PlanSelectionDetailSection detailedSummary { get; set; }
        public SubmitCart submitCart { get; set; }
        /// <summary>
        /// Any non-empty discountPrice counts as a discount, even "0"; null or "" gives false.
        /// </summary>
        public bool HasDiscount => !String.IsNullOrEmpty(discountPrice);
    }

    public class PlanSection
    {        
        public string title { get; set; }
        public List<CoreService> item { get; set; }
    }

    public class CoreService
    {        
        public string title { get; set; }
        public string subTitle1 { get; set; }
        public string subTitle2 { get; set; }
    }

    public class Tariff
    {
        public string title { get; set; }
        public List<Region> region { get; set; }
    }

    public class Region
    {        
        public string title { get; set; }
        public string url { get; set; }
    }


    public class PlanSelectionDetailSection
    {        
        public string title { get; set; }        
        public string confirmButtonLabel { get; set; }        
        public List<PlanSection> section { get; set; }
        /// <summary>
        /// NullValueHandling.Ignore leaves out a null tariff when serializing and skips a null
        /// tariff value when reading, leaving the property untouched.
        /// </summary>
        [JsonProperty("tariff", NullValueHandling = NullValueHandling.Ignore)]
        public List<Tariff> tariff { get; set; }
    }

    /// <summary>
    /// Numeric cart values, Id included, are doubles, unlike the string prices on
    /// PlanSpecification.
    /// </summary>
    public class SubmitCart
    {
        public double Id { get; set; }
        public double Price { get; set; }
        public double VatPrice { get; set; }
        public double AmountInclusiveVat { get; set; }
        public double TotalCheckoutPrice { get; set; }
        /// <summary>
        /// Relation and validity types come from the B2B data models.
        /// </summary>
        public B2B.DAL.Models.OBProductRelation ProductRelation { get; set; }
        public B2B.DAL.Models.ValidityPeriodResponse ValidityPeriod { get; set; }
        [JsonProperty("isAutoRenewField")]
        public bool IsAutoRenewField { get; set; }
        [JsonProperty("vatType")]
        public string VatType { get; set; }
        [JsonProperty("offerSubType")]
        public string OfferSubType { get; set; }
        [JsonProperty("planConfName")]
        public string PlanConfName { get; set; }
        /// <summary>
        /// Has no JsonProperty, so it is matched by property name.
        /// </summary>
        public bool isVatIncluded { get; set;}
    }

    public class OtherService
    {
        [JsonProperty("ott")]
        public OTT OTT { get; set; }
    }

    public class OTT
    {        
        public string title { get; set; }
        public List<string> guid { get; set; }
    }
}
