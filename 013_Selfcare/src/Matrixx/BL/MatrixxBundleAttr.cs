/*
 * Turns flat bundle attributes from the DAL layer into grouped grants ready for display, and wraps
 * BYOP grant data in the same way. The MatrixxBundleAttr constructor reads each voice, data, text,
 * MMS, app and currency field. It keeps only the fields that are set and positive (currency needs
 * only to be set), wraps each in a MatrixxBundleGrant, and collects them into
 * MatrixxBundleGrantGroup objects for local, roaming, international and other grants. Grants and
 * groups then derive their display names, units, values and colour triples from their type enum
 * each time a property is read. For BYOP data, MatrixxByopGrant parses its type text once and
 * stamps it onto each MatrixxByopConfig it builds, and MatrixxByopPlan bundles the chosen configs
 * with a price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Extensions;
using Selfcare.Utils;

namespace Selfcare.Matrixx.BL
{
    /// <summary>
    /// Exposes a bundle's eligibility flags, validity and grant groups; the Has/Group property
    /// pairs scan GrantGroupList afresh on every read, so they see any later change to that list.
    /// </summary>
    public class MatrixxBundleAttr
    {
        #region Properties
        /// <summary>
        /// Both eligibility flags are copied as raw text, with no parsing or defaulting.
        /// </summary>
        public string RenewalBonusEligible {get; private set;}

        public string RolloverEligible { get; private set; }

        /// <summary>
        /// Filled only by the DAL-taking constructor, in Local, Roaming, International, Others
        /// order. A group is added only when it has at least one grant, so each type occurs at most
        /// once.
        /// </summary>
        public List<MatrixxBundleGrantGroup> GrantGroupList {get; private set;}

        public bool HasLocalGrants => LocalGrantGroup != null;
        /// <summary>
        /// FirstOrDefault returns null when no group of that type exists, and HasLocalGrants tests
        /// for exactly that null.
        /// </summary>
        public MatrixxBundleGrantGroup LocalGrantGroup => GrantGroupList.Where(group => group.GroupType == MatrixxGrantGroupTypeEnum.LOCAL).FirstOrDefault();


        public bool HasRoamingGrants => RoamingGrantGroup != null;
        public MatrixxBundleGrantGroup RoamingGrantGroup => GrantGroupList.Where(group => group.GroupType == MatrixxGrantGroupTypeEnum.ROAMING).FirstOrDefault();


        public bool HasInternationalGrants => InternationalGrantGroup != null;
        public MatrixxBundleGrantGroup InternationalGrantGroup => GrantGroupList.Where(group => group.GroupType == MatrixxGrantGroupTypeEnum.INTERNATIONAL).FirstOrDefault();

        public string ValidityAmount { get; private set; }

        public string ValidityUnit { get; private set; }

        /// <summary>
        /// Builds the validity text: empty when either part is blank, otherwise the amount and unit
        /// joined by a space, with two day counts replaced by a single word.
        /// </summary>
        public string ValidityString
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ValidityAmount) || string.IsNullOrWhiteSpace(ValidityUnit))
                {
                    return string.Empty;
                }

                // For example, "14" and "days" give "14 days", and "3" and "Months" give "3
                // Months", keeping the unit's case.
                var unit = $"{ValidityAmount} {ValidityUnit}";

                // ValidityAmount may arrive in decimal form, e.g. "30.0", so it is compared as a
                // number.
                if (ValidityAmount.ToDouble() == 30 && ValidityUnit.ToLower() == "days")
                {
                    // The whole text is replaced, so "30.0" with "Days" yields just "month" with
                    // no number; the unit check ignores case.
                    unit = "month";
                }
                else if (ValidityAmount.ToDouble() == 7 && ValidityUnit.ToLower() == "days")
                {
                    unit = "week";
                }

                return unit;
            }
        }
        #endregion

        public MatrixxBundleAttr()
        {

        }

        /// <summary>
        /// Copies the flags and validity, then walks the local, roaming, international and currency
        /// fields, turning each usable value into a grant. Each grant field is kept only when it is
        /// non-blank and reads as greater than zero, so "0" or "0.0" drops it.
        /// </summary>
        public MatrixxBundleAttr(DAL.MatrixxBundleAttr bundleAttr)
        {
            RenewalBonusEligible = bundleAttr.RenewalBonusEligible;
            RolloverEligible = bundleAttr.RolloverEligible;
            GrantGroupList = new List<MatrixxBundleGrantGroup>();
            // Null validity parts become empty strings, which ValidityString treats as missing.
            ValidityAmount = bundleAttr.ValidityAmount ?? "";
            ValidityUnit = bundleAttr.ValidityUnit ?? "";

            //Local
            var localGrantList = new List<MatrixxBundleGrant>();
            if (!string.IsNullOrWhiteSpace(bundleAttr.VoiceGrant) && bundleAttr.VoiceGrant.ToDouble() > 0)
            {
                // The match is on exact text, so "99999.0" becomes an ENDLESS_LOCAL grant with no
                // overage value, while "99999" or "99999.00" takes the LOCAL_VOICE branch.
                if (bundleAttr.VoiceGrant == "99999.0")
                {
                    localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.ENDLESS_LOCAL, bundleAttr.VoiceCharge, bundleAttr.VoiceGrant, bundleAttr.VoiceGrantLimit, null));
                }
                else
                {
                    localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.LOCAL_VOICE, bundleAttr.VoiceCharge, bundleAttr.VoiceGrant, bundleAttr.VoiceGrantLimit, bundleAttr.VoiceOverageAllowed));
                }


            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.DataGrant) && bundleAttr.DataGrant.ToDouble() > 0)
            {
                localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.LOCAL_DATA, bundleAttr.DataCharge, bundleAttr.DataGrant, bundleAttr.DataGrantLimit, bundleAttr.DataOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.TextGrant) && bundleAttr.TextGrant.ToDouble() > 0)
            {
                localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.LOCAL_TEXT, bundleAttr.TextCharge, bundleAttr.TextGrant, bundleAttr.TextGrantLimit, bundleAttr.TextOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.MmsGrant) && bundleAttr.MmsGrant.ToDouble() > 0)
            {
                localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.LOCAL_MMS, bundleAttr.MmsCharge, bundleAttr.MmsGrant, bundleAttr.MmsGrantLimit, bundleAttr.MmsOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.ApplicationGrant) && bundleAttr.ApplicationGrant.ToDouble() > 0)
            {
                // App grants carry no overage value and, like voice and data, use their own local
                // limit field.
                localGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.LOCAL_APPS, bundleAttr.ApplicationCharge, bundleAttr.ApplicationGrant, bundleAttr.ApplicationGrantLimit, null));
            }
            if (localGrantList.Count > 0)
            {
                // An empty local list adds no group, so HasLocalGrants stays false for a bundle
                // with no positive local grant.
                GrantGroupList.Add(new MatrixxBundleGrantGroup(MatrixxGrantGroupTypeEnum.LOCAL, localGrantList));
            }

            //Roaming
            var roamingGrantList = new List<MatrixxBundleGrant>();
            if (!string.IsNullOrWhiteSpace(bundleAttr.RoamingVoiceGrant) && bundleAttr.RoamingVoiceGrant.ToDouble() > 0)
            {
                // Roaming grants pass an empty limit and take their overage flag from the matching
                // roaming overage field.
                roamingGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.ROAMING_VOICE, bundleAttr.RoamingVoiceCharge, bundleAttr.RoamingVoiceGrant, "", bundleAttr.VoiceRoamingOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.RoamingDataGrant) && bundleAttr.RoamingDataGrant.ToDouble() > 0)
            {
                roamingGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.ROAMING_DATA, bundleAttr.RoamingDataCharge, bundleAttr.RoamingDataGrant, "", bundleAttr.DataRoamingOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.RoamingTextGrant) && bundleAttr.RoamingTextGrant.ToDouble() > 0)
            {
                roamingGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.ROAMING_TEXT, bundleAttr.RoamingTextCharge, bundleAttr.RoamingTextGrant, "", bundleAttr.TextRoamingOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.RoamingMMSGrant) && bundleAttr.RoamingMMSGrant.ToDouble() > 0)
            {
                roamingGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.ROAMING_MMS, bundleAttr.RoamingMMSCharge, bundleAttr.RoamingMMSGrant, "", bundleAttr.MmsRoamingOverageAllowed));
            }
            if (roamingGrantList.Count > 0)
            {
                GrantGroupList.Add(new MatrixxBundleGrantGroup(MatrixxGrantGroupTypeEnum.ROAMING, roamingGrantList));
            }

            //International
            var internationalGrantList = new List<MatrixxBundleGrant>();
            if (!string.IsNullOrWhiteSpace(bundleAttr.InternationalVoiceGrant) && bundleAttr.InternationalVoiceGrant.ToDouble() > 0)
            {
                // International grants follow the roaming pattern, with empty limits and the Intl
                // overage fields.
                internationalGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.INTERNATIONAL_VOICE, bundleAttr.InternationalVoiceCharge, bundleAttr.InternationalVoiceGrant, "", bundleAttr.VoiceIntlOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.InternationalDataGrant) && Convert.ToDouble(bundleAttr.InternationalDataGrant) > 0)
            {
                internationalGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.INTERNATIONAL_DATA, bundleAttr.InternationalDataCharge, bundleAttr.InternationalDataGrant, "", bundleAttr.DataIntlOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.InternationalTextGrant) && Convert.ToDouble(bundleAttr.InternationalTextGrant) > 0)
            {
                internationalGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.INTERNATIONAL_TEXT, bundleAttr.InternationalTextCharge, bundleAttr.InternationalTextGrant, "", bundleAttr.TextIntlOverageAllowed));
            }
            if (!string.IsNullOrWhiteSpace(bundleAttr.InternationalMMSGrant) && Convert.ToDouble(bundleAttr.InternationalMMSGrant) > 0)
            {
                internationalGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.INTERNATIONAL_MMS, bundleAttr.InternationalMMSCharge, bundleAttr.InternationalMMSGrant, "", bundleAttr.MmsIntlOverageAllowed));
            }
            if (internationalGrantList.Count > 0)
            {
                GrantGroupList.Add(new MatrixxBundleGrantGroup(MatrixxGrantGroupTypeEnum.INTERNATIONAL, internationalGrantList));
            }

            //Others    
            var othersGrantList = new List<MatrixxBundleGrant>();
            // Currency needs only non-blank text; unlike the other fields, a "0" value still makes
            // a grant.
            if (!string.IsNullOrWhiteSpace(bundleAttr.CurrencyGrant))
            {
                othersGrantList.Add(new MatrixxBundleGrant(MatrixxGrantTypeEnum.CURRENCY, bundleAttr.CurrencyCharge, bundleAttr.CurrencyGrant, null, null));
            }
            if (othersGrantList.Count > 0)
            {
                // Others holds at most the one currency grant.
                GrantGroupList.Add(new MatrixxBundleGrantGroup(MatrixxGrantGroupTypeEnum.OTHERS, othersGrantList));
            }
        }

    }

    /// <summary>
    /// A single grant whose type enum drives every derived display property; each is recomputed on
    /// every read from GrantType and the raw Grant text.
    /// </summary>
    public class MatrixxBundleGrant
    {
        #region Properties
        public MatrixxGrantTypeEnum GrantType { get; private set; }

        public string Charge { get; private set; }

        public string Grant { get; private set; }

        /// <summary>
        /// Collapses the local, roaming and international variants of a service into one label; a
        /// type not listed gives an empty string.
        /// </summary>
        public string GrantName
        {
            get
            {
                switch (GrantType)
                {
                    case MatrixxGrantTypeEnum.LOCAL_VOICE:
                    case MatrixxGrantTypeEnum.ROAMING_VOICE:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_VOICE:
                        return "Voice";
                    case MatrixxGrantTypeEnum.LOCAL_DATA:
                    case MatrixxGrantTypeEnum.ROAMING_DATA:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_DATA:
                        return "Data";
                    case MatrixxGrantTypeEnum.LOCAL_TEXT:
                    case MatrixxGrantTypeEnum.ROAMING_TEXT:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_TEXT:
                        return "Text";
                    case MatrixxGrantTypeEnum.LOCAL_MMS:
                    case MatrixxGrantTypeEnum.ROAMING_MMS:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_MMS:
                        return "MMS";
                    case MatrixxGrantTypeEnum.LOCAL_APPS:
                        return "Apps";
                    case MatrixxGrantTypeEnum.ENDLESS_LOCAL:
                        return "Endless_Local";
                    case MatrixxGrantTypeEnum.CURRENCY:
                        return "Currency";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// The four data-like types, LOCAL_APPS included, go through ToReadableDataGrantValue with
        /// 2. Every other type (voice, text, MMS, endless and currency alike) goes through
        /// ToReadableGrantValue with 0.
        /// </summary>
        public double GrantValue
        {
            get
            {
                switch (GrantType)
                {
                    case MatrixxGrantTypeEnum.LOCAL_DATA:
                    case MatrixxGrantTypeEnum.LOCAL_APPS:
                    case MatrixxGrantTypeEnum.ROAMING_DATA:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_DATA:
                        return Grant.ToReadableDataGrantValue(2);
                    default:
                        return Grant.ToReadableGrantValue(0);
                }
            }
        }

        /// <summary>
        /// Voice, text and MMS units are fixed strings; data-like units come from the Grant text
        /// and fall back to empty when that yields null.
        /// </summary>
        public string GrantUnit
        {
            get
            {
                switch (GrantType)
                {
                    case MatrixxGrantTypeEnum.LOCAL_VOICE:
                    case MatrixxGrantTypeEnum.ROAMING_VOICE:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_VOICE:
                        return "min";
                    case MatrixxGrantTypeEnum.LOCAL_DATA:
                    case MatrixxGrantTypeEnum.LOCAL_APPS:
                    case MatrixxGrantTypeEnum.ROAMING_DATA:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_DATA:
                        return (Grant.ToReadableDataGrantUnit() ?? "");
                    case MatrixxGrantTypeEnum.LOCAL_TEXT:
                    case MatrixxGrantTypeEnum.ROAMING_TEXT:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_TEXT:
                        return "sms";
                    case MatrixxGrantTypeEnum.LOCAL_MMS:
                    case MatrixxGrantTypeEnum.ROAMING_MMS:
                    case MatrixxGrantTypeEnum.INTERNATIONAL_MMS:
                        return "mms";
                    default:
                        // ENDLESS_LOCAL and CURRENCY land here and return the raw Grant text as
                        // their unit, e.g. "99999.0" for an endless grant.
                        return Grant;
                }
            }
        }
        #endregion

        /// <summary>
        /// No parsing happens here; Grant is read as a number only when GrantValue or GrantUnit is
        /// called.
        /// </summary>
        public MatrixxBundleGrant(MatrixxGrantTypeEnum grantType, string grantCharge, string grantValue, string grantLimit, string overageAllowed)
        {
            GrantType = grantType;
            Charge = grantCharge;
            Grant = grantValue;
        }
    }

    /// <summary>
    /// Groups the grants of one scope; the group's name and colours derive from GroupType.
    /// </summary>
    public class MatrixxBundleGrantGroup
    {
        #region Properties
        public MatrixxGrantGroupTypeEnum GroupType { get; private set; }

        /// <summary>
        /// Holds the caller's list by reference, not a copy.
        /// </summary>
        public List<MatrixxBundleGrant> GrantList { get; private set; }

        public string GroupName
        {
            get
            {
                switch (GroupType)
                {
                    case MatrixxGrantGroupTypeEnum.LOCAL:
                        return "Local";
                    case MatrixxGrantGroupTypeEnum.ROAMING:
                        return "Roaming";
                    case MatrixxGrantGroupTypeEnum.INTERNATIONAL:
                        return "International";
                    case MatrixxGrantGroupTypeEnum.OTHERS:
                        return "Others";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Each read returns a new three-element array with components from 0 to 255, so a caller
        /// can change it without affecting other reads; unknown types give three 255s.
        /// </summary>
        public int[] SecondaryColor
        {
            get
            {
                switch (GroupType)
                {
                    case MatrixxGrantGroupTypeEnum.LOCAL:
                        return new int[] { 251, 234, 204 };
                    case MatrixxGrantGroupTypeEnum.ROAMING:
                        return new int[] { 224, 243, 248 };
                    case MatrixxGrantGroupTypeEnum.INTERNATIONAL:
                        return new int[] { 255, 236, 231 };
                    case MatrixxGrantGroupTypeEnum.OTHERS:
                        return new int[] { 200, 200, 200 };
                    default:
                        return new int[] { 255, 255, 255 };
                }
            }
        }

        /// <summary>
        /// Paired with SecondaryColor for each type; an unknown type gives a new array of three
        /// zeros.
        /// </summary>
        public int[] GroupColor
        {
            get
            {
                switch (GroupType)
                {
                    case MatrixxGrantGroupTypeEnum.LOCAL:
                        return new int[] { 234, 150, 3 };
                    case MatrixxGrantGroupTypeEnum.ROAMING:
                        return new int[] { 101, 196, 219 };
                    case MatrixxGrantGroupTypeEnum.INTERNATIONAL:
                        return new int[] { 248, 164, 142 };
                    case MatrixxGrantGroupTypeEnum.OTHERS:
                        return new int[] { 166, 166, 166 };
                    default:
                        return new int[3];
                }
            }
        }
        #endregion

        public MatrixxBundleGrantGroup(MatrixxGrantGroupTypeEnum grantGroupType, List<MatrixxBundleGrant> grantList)
        {
            GroupType = grantGroupType;
            GrantList = grantList;
        }
    }

    /// <summary>
    /// A BYOP grant built from DAL data: the type text is kept as received and also parsed once,
    /// and every config it builds is tagged with that parsed type.
    /// </summary>
    public class MatrixxByopGrant
    {
        #region Properties
        public string GrantType { get; set; }

        /// <summary>
        /// Set from GrantType by the constructor; the public setter lets it change later without
        /// GrantType following.
        /// </summary>
        public MatrixxByopTypeEnum GrantTypeEnum { get; set; }
        public List<MatrixxByopConfig> GrantConfigs { get; set; }

        public string GrantName
        {
            get
            {
                switch (GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.VOICEGRANT:
                        return "Voice";
                    case MatrixxByopTypeEnum.DATAGRANT:
                        return "Data";
                    case MatrixxByopTypeEnum.SMSGRANT:
                        return "Text";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Uses the same triples as GroupColor for LOCAL, ROAMING and INTERNATIONAL respectively,
        /// with three zeros for other types.
        /// </summary>
        public int[] PrimaryColor
        {
            get
            {
                switch (GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.VOICEGRANT:
                        return new int[] { 234, 150, 3 };
                    case MatrixxByopTypeEnum.DATAGRANT:
                        return new int[] { 101, 196, 219 };
                    case MatrixxByopTypeEnum.SMSGRANT:
                        return new int[] { 248, 164, 142 };
                    default:
                        return new int[3];
                }
            }
        }
        /// <summary>
        /// Likewise mirrors the grant-group SecondaryColor values, falling back to three 255s.
        /// </summary>
        public int[] SecondaryColor
        {
            get
            {
                switch (GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.VOICEGRANT:
                        return new int[] { 251, 234, 204 };
                    case MatrixxByopTypeEnum.DATAGRANT:
                        return new int[] { 224, 243, 248 };
                    case MatrixxByopTypeEnum.SMSGRANT:
                        return new int[] { 255, 236, 231 };
                    default:
                        return new int[] { 255, 255, 255 };
                }
            }
        }
        #endregion

        public MatrixxByopGrant(DAL.MatrixxByopGrant byopGrant)
        {
            GrantType = byopGrant.GrantType;

            // This TryParse overload is case-sensitive; on failure, including null text, the enum
            // gets its default value and the result flag is ignored.
            Enum.TryParse(GrantType, out MatrixxByopTypeEnum grantTypeEnum);
            GrantTypeEnum = grantTypeEnum;
            GrantConfigs = new List<MatrixxByopConfig>();

            // Each DAL config is copied in order; a null Configs collection throws here.
            foreach (DAL.MatrixxByopConfig config in byopGrant.Configs)
            {
                GrantConfigs.Add(new MatrixxByopConfig(config, GrantTypeEnum));
            }
        }
    }

    /// <summary>
    /// One selectable BYOP option: a numeric value with its label and unit, copied unchanged, plus
    /// the grant type handed down by its parent grant.
    /// </summary>
    public class MatrixxByopConfig
    {
        #region Properties
        public double Value { get; set; }

        public string Label { get; set; }

        public string Unit { get; set; }

        public MatrixxByopTypeEnum GrantTypeEnum { get; set; }

        /// <summary>
        /// Same mapping as MatrixxByopGrant.GrantName, so a config can be labelled without its
        /// parent.
        /// </summary>
        public string GrantName
        {
            get
            {
                switch (GrantTypeEnum)
                {
                    case MatrixxByopTypeEnum.VOICEGRANT:
                        return "Voice";
                    case MatrixxByopTypeEnum.DATAGRANT:
                        return "Data";
                    case MatrixxByopTypeEnum.SMSGRANT:
                        return "Text";
                    default:
                        return "";
                }
            }
        }
        #endregion

        public MatrixxByopConfig(DAL.MatrixxByopConfig byopConfig, MatrixxByopTypeEnum grantType)
        {
            Value = byopConfig.Value;
            Label = byopConfig.Label;
            Unit = byopConfig.Unit;
            GrantTypeEnum = grantType;
        }
    }

    /// <summary>
    /// A chosen BYOP combination: a price and a one-time flag alongside the selected configs.
    /// </summary>
    public class MatrixxByopPlan
    {
        #region Properties
        public List<MatrixxByopConfig> GrantConfigs { get; set; }

        public double Price { get; set; }

        public bool OneTime { get; set; }
        #endregion

        public MatrixxByopPlan(List<MatrixxByopConfig> configs, double price, bool oneTime)
        {
            Price = price;
            OneTime = oneTime;
            // The list is stored by reference, so later edits to it by the caller show up in the
            // plan.
            GrantConfigs = configs;
        }
    }
}
