/*
 * Plain data shapes for bundle definitions. MatrixxBundle carries identity, price, revision,
 * timing and notification settings, and links to its offer list, a bundle attribute block and a
 * template attribute block. MatrixxBundleOffers and MatrixxOffersComponentInfo describe which
 * product offers and components make up a bundle. MatrixxBundleAttr and MatrixxTemplateAttr hold
 * their values almost entirely as strings or string lists, so any numeric or boolean meaning has
 * to be parsed by whoever reads them. MatrixxBundleQuery wraps a list of bundles. No class here
 * declares JsonProperty attributes, so wire names come from the property names under the
 * serializer's settings.
 */
using System.Collections.Generic;

namespace Selfcare.Matrixx.DAL
{
    /// <summary>
    /// All members are auto-properties with public setters, so instances are filled member by
    /// member by the serializer or by callers; nothing is validated.
    /// </summary>
    public class MatrixxBundle
    {
        public long Id { get; set; }
        public long OfferId { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        /// <summary>
        /// Nullable, so an absent price stays null rather than reading as zero.
        /// </summary>
        public double? Price { get; set; }
        public int BundleRev { get; set; }
        public int Correction { get; set; }
        public string StartType { get; set; }
        public string EndType { get; set; }
        public string ExpirationPolicy { get; set; }
        public bool PurchaseNotificationFlag { get; set; }
        public bool CancelNotificationFlag { get; set; }
        /// <summary>
        /// The five time fields are nullable longs; null marks a value that was not supplied.
        /// </summary>
        public long? EffectiveTime { get; set; }
        public long? PurchaseStartTime { get; set; }
        public long? PurchaseEndTime { get; set; }
        public long? StartTime { get; set; }
        public long? EndTime { get; set; }
        public string EndTimeRelativeOffsetUnit { get; set; }
        public string EndTimeRelativeOffset { get; set; }
        public string NotificationProfileId { get; set; }
        /// <summary>
        /// Null unless set, since no constructor initialises it or the two attribute blocks below.
        /// </summary>
        public IList<MatrixxBundleOffers> OfferInfoList { get; set; }
        public MatrixxBundleAttr BundleAttr { get; set; }
        public MatrixxTemplateAttr TemplateAttr { get; set; }
        /// <summary>
        /// Nullable flags keep "not given" apart from false.
        /// </summary>
        public bool? IsSwitchAllow { get; set; }
        public bool? IsAutoRenew { get; set; }

    }

    #region Creation Request

    /// <summary>
    /// Lists a product offer by ID together with its components.
    /// </summary>
    public class MatrixxBundleOffers
    {
        public int ProductOfferId { get; set; }
        public IList<MatrixxOffersComponentInfo> ComponentInfoArray { get; set; }
    }

    public class MatrixxOffersComponentInfo
    {
        /// <summary>
        /// Pairs a component ID with a Replacement flag.
        /// </summary>
        public int ComponentId { get; set; }
        public bool Replacement { get; set; }
    }

    #endregion 

    #region Matrixx Attrs

    /// <summary>
    /// Grants, charges, limits and overage switches per service, all held as strings; the roaming
    /// and international groups add country and region lists.
    /// </summary>
    public class MatrixxBundleAttr
    {
        public string Priority { get; set; }
        public string ServiceFee { get; set; }
        public string RenewalBonusEligible { get; set; }
        public string RolloverEligible { get; set; }
        public string CurrencyCharge { get; set; }
        public string CurrencyGrant { get; set; }
        public string ValidityAmount { get; set; }
        public string ValidityUnit { get; set; }
        public string DataCharge { get; set; }
        public string DataGrant { get; set; }
        public string DataGrantLimit { get; set; }
        public string DataOverageAllowed { get; set; }
        public string VoiceCharge { get; set; }
        public string VoiceGrant { get; set; }
        public string VoiceGrantLimit { get; set; }
        public string VoiceOverageAllowed { get; set; }
        public string TextCharge { get; set; }
        public string TextGrant { get; set; }
        public string TextGrantLimit { get; set; }
        public string TextOverageAllowed { get; set; }
        public string MmsCharge { get; set; }
        public string MmsGrant { get; set; }
        public string MmsGrantLimit { get; set; }
        public string MmsOverageAllowed { get; set; }
        public string ApplicationGrant { get; set; }
        public string ApplicationCharge { get; set; }
        /// <summary>
        /// List-valued members are null unless supplied, like every other member here.
        /// </summary>
        public IList<string> ApplicationList { get; set; }
        public string ApplicationGrantLimit { get; set; }
        public string UnliAppCharge { get; set; }
        public string RoamingVoiceGrant { get; set; }
        public string RoamingVoiceCharge { get; set; }
        public IList<string> RoamingVoiceCountryList { get; set; }
        public IList<string> RoamingVoiceRegionList { get; set; }
        public string VoiceRoamingOverageAllowed { get; set; }
        public string RoamingDataGrant { get; set; }
        public string RoamingDataCharge { get; set; }
        public IList<string> RoamingDataCountryList { get; set; }
        public IList<string> RoamingDataRegionList { get; set; }
        public string DataRoamingOverageAllowed { get; set; }
        public string RoamingTextGrant { get; set; }
        public string RoamingTextCharge { get; set; }
        public IList<string> RoamingTextCountryList { get; set; }
        public IList<string> RoamingTextRegionList { get; set; }
        public string TextRoamingOverageAllowed { get; set; }
        public string RoamingMMSGrant { get; set; }
        public string RoamingMMSCharge { get; set; }
        public IList<string> RoamingMMSCountryList { get; set; }
        public IList<string> RoamingMMSRegionList { get; set; }
        public string MmsRoamingOverageAllowed { get; set; }
        public string InternationalVoiceGrant { get; set; }
        public string InternationalVoiceCharge { get; set; }
        public IList<string> InternationalVoiceCountryList { get; set; }
        public IList<string> InternationalVoiceRegionList { get; set; }
        public string VoiceIntlOverageAllowed { get; set; }
        public string InternationalDataGrant { get; set; }
        public string InternationalDataCharge { get; set; }
        public IList<string> InternationalDataCountryList { get; set; }
        public IList<string> InternationalDataRegionList { get; set; }
        public string DataIntlOverageAllowed { get; set; }
        public string InternationalTextGrant { get; set; }
        public string InternationalTextCharge { get; set; }
        public IList<string> InternationalTextCountryList { get; set; }
        public IList<string> InternationalTextRegionList { get; set; }
        public string TextIntlOverageAllowed { get; set; }
        public string InternationalMMSGrant { get; set; }
        public string InternationalMMSCharge { get; set; }
        public IList<string> InternationalMMSCountryList { get; set; }
        public IList<string> InternationalMMSRegionList { get; set; }
        public string MmsIntlOverageAllowed { get; set; }

        /// <summary>
        /// These three members use lowercase names, which under default Newtonsoft settings become
        /// lowercase JSON keys, unlike the PascalCase members above; unlimitedGrant is a List
        /// rather than an IList.
        /// </summary>
        public string voiceOnNetGrant { get; set; }

        public string dataGrantBonus { get; set; }

        public List<string> unlimitedGrant { get; set; }

    }

    /// <summary>
    /// Template metadata: an Arabic external ID, offer type, customer segment, four image strings
    /// and a location, plus a list of services.
    /// </summary>
    public class MatrixxTemplateAttr
    {
        public string ExternalIdArabic { get; set; }
        public string OfferType { get; set; }
        public string OfferCustomerSegment { get; set; }
        public string OfferImageEn43 { get; set; }
        public string OfferImageAr43 { get; set; }
        public string OfferImageAr169 { get; set; }
        public string OfferImageEn169 { get; set; }
        public string OfferLocation { get; set; }
        public List<string> OfferServices { get; set; }
    }
    #endregion

    /// <summary>
    /// Wrapper for a list of bundles; Bundles is null until set.
    /// </summary>
    public class MatrixxBundleQuery
    {
        public IList<MatrixxBundle> Bundles { get; set; }
    }
}
