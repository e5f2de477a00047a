/*
 * Builds the add-on catalogue and the subscription actions for the selected line. It calls
 * Matrixx20AddonsBroker and turns each backend plan record into a Matrixx20UnsubscribedAddon, or
 * turns a broker reply into a boolean. The listing methods pick an endpoint from the subscription
 * type and from the active user's digital, LTE digital and EC flags. They then map each plan by
 * add-on type to a ServiceType, a parsed grant amount and a description in the active language.
 * Roaming results are grouped into a per-country dictionary, while renew and cancel choose between
 * digital, Matrixx20 and bundle-manager requests. Every public method wraps its result in a
 * Matrixx20Response and converts only RequestError into an error response; any other exception
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MvvmValidation;
using Newtonsoft.Json.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.DigitalCRM;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// Reached through the lazily built Instance singleton, so the field initialiser below runs
    /// once, when that instance is first created.
    /// </summary>
    public class Matrixx20AddonManager
    {
        /// <summary>
        /// Captured from the active user's selected number when the instance is constructed, so it
        /// keeps that number even if the selection changes later. GetDiscountedAddOns reads it,
        /// whereas the other methods call GetSelectedNumber at each use. Building the instance
        /// needs UserManager.Instance.ActiveUser to be set, or this initialiser throws.
        /// </summary>
        protected UserRegisteredNumber activeNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();

        private static Matrixx20AddonManager _instance;
        public static Matrixx20AddonManager Instance
        {
            get
            {
                // Created on first access and reused afterwards; nothing resets it, so the cached
                // activeNumber lasts as long as the process.
                if (_instance == null)
                {
                    _instance = new Matrixx20AddonManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Lists add-ons the user can buy for one add-on type. PREPAID and PREPAID_DIGITAL use the
        /// digital community-plans endpoint for digital, LTE digital prepaid or EC users, and the
        /// Matrixx20 prepaid endpoint otherwise. POSTPAID_DIGITAL uses the digital endpoint only
        /// for EC users, and otherwise the postpaid digital endpoint with userBaseBundleKey.
        /// POSTPAID is handed to GetPostpaidLegacyBundles. Any other subscription type leaves
        /// response null and yields success with an empty list.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedAddon>>> Matrixx20GetAvailableBundles(string userMsisdn, Matrixx20AddonTypeEnum addonType, SubscriptionType subscriptionType, string bundleattribute, string userBaseBundleKey = null, DigitalGetBundleCategoryPlan digitalRequest = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedAddon>>();

            try
            {
                // Stays null when no branch fills it; the null check after the branches turns that
                // into an empty list.
                List<Matrixx20GetBundleCategoryPlanResponse> response = null;
                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.PREPAID)
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        // digitalRequest is forwarded as given and is null when the caller omits
                        // it. Only the first element's CommunityPlans are used, so an empty outer
                        // list or an empty CommunityPlans leaves response null.
                        var digitalResponse = await Matrixx20AddonsBroker.Instance.DigitalGetPrepaidAvailableBundles(digitalRequest);
                        if (digitalResponse.Count > 0)
                        {
                            if ( digitalResponse[0].CommunityPlans.Count>0)
                            {
                                response = digitalResponse[0].CommunityPlans;
                            }
                           
                        }
                    }
                    else
                    {
                        // Non-digital prepaid lines are queried by MSISDN and bundle attribute key
                        // only; userBaseBundleKey is not sent on this path.
                        var matrixx20PlansRequest = new Matrixx20GetBundleCategoryPlan
                        {
                            Msisdn = userMsisdn,
                            BundleAttributeKey = bundleattribute
                        };
                        response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidAvailableBundles(matrixx20PlansRequest);
                    }
                   
                }
                else if (subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    // Only the EC flag is checked here. IsDigitalUser and IsLTEDigitalPrePaid do
                    // not route postpaid digital lines to the digital endpoint, although that
                    // endpoint is the same prepaid call used above.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        var digitalResponse = await Matrixx20AddonsBroker.Instance.DigitalGetPrepaidAvailableBundles(digitalRequest);
                        if (digitalResponse.Count > 0)
                        {
                            if (digitalResponse[0].CommunityPlans.Count > 0)
                            {
                                response = digitalResponse[0].CommunityPlans;
                            }

                        }
                    }
                    else
                    {
                        var matrixx20PlansRequest = new Matrixx20GetBundleCategoryPlan
                        {
                            Msisdn = userMsisdn,
                            BundleAttributeKey = bundleattribute
                        };
                        // The base bundle key is sent only for postpaid digital lines, and it
                        // stays null when the caller does not pass one.
                        matrixx20PlansRequest.UserBaseBundleKey = userBaseBundleKey;
                        response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPostpaidDigitalAvailableBundles(matrixx20PlansRequest);
                    }
                }
                else if (subscriptionType == SubscriptionType.POSTPAID)
                {
                    // Postpaid legacy lines skip the mapping loop below entirely. bundleattribute
                    // becomes the legacy method's productType, and its response is returned as is.
                    return await GetPostpaidLegacyBundles(userMsisdn, addonType, subscriptionType, bundleattribute);
                }
                var availableProducts = new List<Matrixx20UnsubscribedAddon>();
                if (response != null)
                {
                    // Each backend plan yields exactly one add-on, in backend order, even when its
                    // type matches no case of the switch.
                    foreach (var item in response)
                    {
                        // Stays 0 in four cases: the add-on type matches no case, the grant field
                        // is missing, the grant field cannot be parsed, or the voice add-on is
                        // endless.
                        double totalAmountValue = 0;
                        var subCategory = ServiceType.UNDEFINED;
                        // Arabic plan names are chosen only for digital or LTE digital prepaid
                        // users while Arabic is active. Everyone else, including EC-only users,
                        // gets the English name. This name feeds only the data and voice
                        // subcategory lookups.
                        var planDisplayName = ((UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid) && Globals.ActiveLanguage == Language.ARABIC) ? item.BundlePlanNameAr : item.BundlePlanNameEn;
                        // Each group of four enum values shares one mapping, so the short names
                        // (Data, Voice, Digital) and the category-style names behave alike. SMS
                        // has a single case.
                        switch (addonType)
                        {
                            case Matrixx20AddonTypeEnum.Data:
                            case Matrixx20AddonTypeEnum.dataAddonPlans:
                            case Matrixx20AddonTypeEnum.prepaidMobileInternetAddons:
                            case Matrixx20AddonTypeEnum.postpaidMobileDataAddons:
                                // NumberStyles.Any with the invariant culture accepts group
                                // separators, so a grant of "1,024.5" parses to 1024.5. A null or
                                // unparsable grant sets totalAmountValue back to 0, because
                                // TryParse zeroes its out argument on failure.
                                double.TryParse(item.MatrixxData?.BundleAttr?.DataGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                // Data add-ons take their subcategory from BundleCategory, whereas
                                // voice and digital add-ons use BundleSubCategory.
                                subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleCategory, planDisplayName);
                                break;
                            case Matrixx20AddonTypeEnum.Voice:
                            case Matrixx20AddonTypeEnum.voiceAddonPlans:
                            case Matrixx20AddonTypeEnum.prepaidMobileVoiceAddons:
                            case Matrixx20AddonTypeEnum.postpaidMobileVoiceAddons:
                                // Only the two digital subscription types resolve a voice
                                // subcategory from the backend. Plain prepaid voice add-ons are
                                // always VOICE.
                                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                                {
                                    subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, planDisplayName);
                                }
                                else
                                {
                                    subCategory = ServiceType.VOICE;
                                }

                                // An endless voice add-on keeps a total of 0, and its voice grant
                                // is never read.
                                if (subCategory != ServiceType.ENDLESS_VOICE)
                                {
                                    double.TryParse(item.MatrixxData?.BundleAttr?.VoiceGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                }

                                break;
                            case Matrixx20AddonTypeEnum.Digital:
                            case Matrixx20AddonTypeEnum.digitalAddonPlans:
                            case Matrixx20AddonTypeEnum.prepaidMobileDigitalAddons:
                            case Matrixx20AddonTypeEnum.postpaidMobileDigitalAddons:
                                double.TryParse(item.MatrixxData?.BundleAttr?.ApplicationGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                // The subcategory comes from BundleSubCategory with an empty plan
                                // name, so planDisplayName plays no part for digital add-ons.
                                subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, !string.IsNullOrEmpty("") ? "" : "");
                                break;
                            case Matrixx20AddonTypeEnum.SMS:
                                double.TryParse(item.MatrixxData?.BundleAttr?.TextGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                // SMS add-ons are always typed SMS, whatever their category fields
                                // say.
                                subCategory = ServiceType.SMS;
                                break;

                        }

                        // A non-numeric or out-of-range id parses to 0, so such items carry the id
                        // "0". A numeric id comes back normalised, for example "007" becomes "7".
                        long.TryParse(item.Id, out long id);

                        // Description follows only the active language, independent of the
                        // digital-user check used for planDisplayName. Price, VAT, checkout total
                        // and the VAT flag are copied unchanged from the backend item.
                        var addon = new Matrixx20UnsubscribedAddon()
                        {
                            Name = item.BundleName,
                            Type = subCategory,
                            PriceAmountValue = item.Price,
                            Id = id.ToString(),
                            Description = Globals.ActiveLanguage == Language.ARABIC ? item.MatrixxData?.DescriptionAr : item.MatrixxData?.DescriptionEn,
                            TotalAmountValue = totalAmountValue,
                            Category = item.BundleCategory,
                            PlanConfName = item.PlanConfName,
                            IsUnlimited = HHelper.Instance.IsUnlimited(subCategory, totalAmountValue),
                            ValidityPeriod = item.ValidityPeriod,
                            ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(item.ValidityPeriod),
                            VatPriceValue = item.vatPrice,
                            TotalCheckoutPriceValue = item.totalCheckoutPrice,
                            isVatIncluded = item.isVatIncluded,
                            DisplayValidityText = item.ValidityPeriod?.DisplayValidity
                        };
                        availableProducts.Add(addon);
                    }
                }
                // A null or empty backend result still returns success, with an empty list.
                return ooResponse.SetSuccess(availableProducts);
            }
            catch (RequestError requestError)
            {
                // A RequestError from any broker call ends here, and any list built so far is
                // discarded.
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Lists discounted add-ons of every category in one call; the add-on type is derived per
        /// item from its BundleCategory instead of being passed in. EC users on a PREPAID line, as
        /// recorded in the cached activeNumber, use the digital community-plans endpoint. Every
        /// other line, postpaid included, uses the Matrixx20 prepaid endpoint with the given bundle
        /// attribute.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedAddon>>> GetDiscountedAddOns(string userMsisdn, string bundleattribute,  DigitalGetBundleCategoryPlan digitalRequest = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedAddon>>();

            try
            {
                // Starts as an empty list rather than null, so a digital reply with no plans also
                // ends in an empty success.
                List<Matrixx20GetBundleCategoryPlanResponse> response = new List<Matrixx20GetBundleCategoryPlanResponse>();

                // Read fresh from the active user for the voice subcategory decision, while the
                // endpoint choice below uses the cached activeNumber. The two differ if the
                // selected number changed after the singleton was built.
                var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
                if (activeNumber.isECUser && activeNumber.SubscriptionType == SubscriptionType.PREPAID)
                {
                    var digitalResponse = await Matrixx20AddonsBroker.Instance.DigitalGetPrepaidAvailableBundles(digitalRequest);
                    if (digitalResponse.Count > 0)
                    {
                        if (digitalResponse[0].CommunityPlans.Count > 0)
                        {
                            response = digitalResponse[0].CommunityPlans;
                        }

                    }
                }
                else
                {
                    var matrixx20PlansRequest = new Matrixx20GetBundleCategoryPlan
                    {
                        Msisdn = userMsisdn,
                        BundleAttributeKey = bundleattribute
                    };
                    response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidAvailableBundles(matrixx20PlansRequest);
                }
                var availableProducts = new List<Matrixx20UnsubscribedAddon>();
                if (response != null)
                {
                    foreach (var item in response)
                    {
                        double totalAmountValue = 0;
                        var subCategory = ServiceType.UNDEFINED;
                        // Only the four short enum values are matched below. Any other value
                        // returned by GetAddonType leaves the item UNDEFINED with a total of 0.
                        // Data is always DATA here, with no subcategory lookup.
                        Matrixx20AddonTypeEnum itemaddonType = HHelper.Instance.GetAddonType(item.BundleCategory);
                        switch (itemaddonType)
                        {
                            case Matrixx20AddonTypeEnum.Data:
                                double.TryParse(item.MatrixxData?.BundleAttr?.DataGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                subCategory = ServiceType.DATA;
                                break;
                            case Matrixx20AddonTypeEnum.Voice:
                                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                                {
                                    // Always uses the English plan name for the lookup, whatever
                                    // the active language or user type.
                                    subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, item.BundlePlanNameEn);
                                }
                                else
                                {
                                    subCategory = ServiceType.VOICE;
                                }

                                if (subCategory != ServiceType.ENDLESS_VOICE)
                                {
                                    double.TryParse(item.MatrixxData?.BundleAttr?.VoiceGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                }

                                break;
                            case Matrixx20AddonTypeEnum.Digital:
                                double.TryParse(item.MatrixxData?.BundleAttr?.ApplicationGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                               subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, !string.IsNullOrEmpty("") ? "" : "");
                                break;
                            case Matrixx20AddonTypeEnum.SMS:
                                double.TryParse(item.MatrixxData?.BundleAttr?.TextGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                subCategory = ServiceType.SMS;
                                break;
                        }
                        var id = 0;
                        // Parses into an int, so an id above int.MaxValue such as "3000000000"
                        // fails and becomes "0". The other listing methods parse into a long.
                        _ = int.TryParse(item.Id, out id);
                        var addon = new Matrixx20UnsubscribedAddon()
                        {
                            Name = item.BundleName,
                            Type = subCategory,
                            PriceAmountValue = item.Price,
                            Id = id.ToString(),
                            Description = Globals.ActiveLanguage == Language.ARABIC ? item.MatrixxData?.DescriptionAr : item.MatrixxData?.DescriptionEn,
                            TotalAmountValue = totalAmountValue,
                            Category = item.BundleCategory,
                            PlanConfName = item.PlanConfName,
                            IsUnlimited = HHelper.Instance.IsUnlimited(subCategory, totalAmountValue),
                            ValidityPeriod = item.ValidityPeriod,
                            ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(item.ValidityPeriod),
                            UnliAppCharge = string.IsNullOrEmpty(item.MatrixxData.BundleAttr.UnliAppCharge) ? 0 : Convert.ToDouble(item.MatrixxData.BundleAttr.UnliAppCharge),
                            VatPriceValue = item.vatPrice,
                            TotalCheckoutPriceValue = item.totalCheckoutPrice
                        };
                        availableProducts.Add(addon);
                    }
                }
                return ooResponse.SetSuccess(availableProducts);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Lists deal-of-the-day add-ons from one fixed endpoint, with no branch on user type.
        /// bundleattribute, dodbunbleAttribute and digitalRequest do not reach the request. The
        /// request carries the MSISDN, the subscription type name and the fixed ADDON, DOD, Prepaid
        /// and Mobile values.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedAddon>>> GetDealOfTheDayAddOns(string userMsisdn, string bundleattribute,string dodbunbleAttribute, DigitalGetBundleCategoryPlan digitalRequest = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedAddon>>();

            try
            {
                List<Matrixx20GetBundleCategoryPlanResponse> response = new List<Matrixx20GetBundleCategoryPlanResponse>();

                var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
                var screenname = "";
                // Guest users, or a state where HasActiveUser is false, get BEFORE_LOGIN; any
                // other user gets AFTER_LOGIN.
                if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest)
                {
                    screenname = "AFTER_LOGIN";
                }
                else
                {
                    screenname = "BEFORE_LOGIN";
                }
                

                // RechargeSegmentType is the enum name, for example "PREPAID_DIGITAL". LineType is
                // always "Prepaid", even when the subscription type is postpaid.
                var configRequest = new Matrixx20PlansDODRequest
                {
                    Msisdn = userMsisdn ,
                    orderType= "ADDON",
                    offerType= "DOD",
                    RechargeSegmentType= subscriptionType.ToString(),
                    LineType="Prepaid",
                    ProductType="Mobile",
                    ScreenName= screenname
                };

                // Only the first element's CommunityPlans are used; an empty reply leaves the
                // initial empty list in place.
                var digitalResponse = await Matrixx20AddonsBroker.Instance.DODDigitalGetPrepaidAvailableBundles(configRequest);
                
                if (digitalResponse.Count > 0)
                {
                    if (digitalResponse[0].CommunityPlans.Count > 0)
                    {
                        response = digitalResponse[0].CommunityPlans;
                    }

                }

                var availableProducts = new List<Matrixx20UnsubscribedAddon>();
                if (response != null)
                {
                    foreach (var item in response)
                    {
                        double totalAmountValue = 0;
                        var subCategory = ServiceType.UNDEFINED;
                        // Same per-item mapping as GetDiscountedAddOns. Only the four short add-on
                        // types are handled, and voice uses the English plan name.
                        Matrixx20AddonTypeEnum itemaddonType = HHelper.Instance.GetAddonType(item.BundleCategory);
                        switch (itemaddonType)
                        {
                            case Matrixx20AddonTypeEnum.Data:
                                double.TryParse(item.MatrixxData?.BundleAttr?.DataGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                subCategory = ServiceType.DATA;
                                break;
                            case Matrixx20AddonTypeEnum.Voice:
                                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                                {
                                    subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, item.BundlePlanNameEn);
                                }
                                else
                                {
                                    subCategory = ServiceType.VOICE;
                                }

                                if (subCategory != ServiceType.ENDLESS_VOICE)
                                {
                                    double.TryParse(item.MatrixxData?.BundleAttr?.VoiceGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                }

                                break;
                            case Matrixx20AddonTypeEnum.Digital:
                                double.TryParse(item.MatrixxData?.BundleAttr?.ApplicationGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                subCategory = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, !string.IsNullOrEmpty("") ? "" : "");
                                break;
                            case Matrixx20AddonTypeEnum.SMS:
                                double.TryParse(item.MatrixxData?.BundleAttr?.TextGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out totalAmountValue);
                                subCategory = ServiceType.SMS;
                                break;
                        }

                        // Parsed as a long here, so large numeric ids survive, while non-numeric
                        // ids become "0".
                        long.TryParse(item.Id, out long id);
                        // DisplayValidityText reads item.ValidityPeriod without a
                        // null-conditional, so every deal item needs a validity period. As in
                        // GetDiscountedAddOns, MatrixxData and BundleAttr must be present for
                        // UnliAppCharge. This mapping sets both isVatIncluded and UnliAppCharge.
                        var addon = new Matrixx20UnsubscribedAddon()
                        {
                            Name = item.BundleName,
                            Type = subCategory,
                            PriceAmountValue = item.Price,
                            Id = id.ToString(),
                            Description = Globals.ActiveLanguage == Language.ARABIC ? item.MatrixxData?.DescriptionAr : item.MatrixxData?.DescriptionEn,
                            TotalAmountValue = totalAmountValue,
                            Category = item.BundleCategory,
                            PlanConfName = item.PlanConfName,
                            IsUnlimited = HHelper.Instance.IsUnlimited(subCategory, totalAmountValue),
                            ValidityPeriod = item.ValidityPeriod,
                            ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(item.ValidityPeriod),
                            UnliAppCharge = string.IsNullOrEmpty(item.MatrixxData.BundleAttr.UnliAppCharge) ? 0 : Convert.ToDouble(item.MatrixxData.BundleAttr.UnliAppCharge),
                            VatPriceValue = item.vatPrice,
                            isVatIncluded = item.isVatIncluded,
                            TotalCheckoutPriceValue = item.totalCheckoutPrice,
                             DisplayValidityText = item.ValidityPeriod.DisplayValidity
                        };

                        availableProducts.Add(addon);
                    }
                }
                return ooResponse.SetSuccess(availableProducts);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Merges legacy postpaid bundles and, for data, postpaid top-ups into one list. Every
        /// entry carries the single ServiceType derived from addonType. productType is sent as the
        /// bundle request's product type; Matrixx20GetAvailableBundles passes its bundle attribute
        /// here.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedAddon>>> GetPostpaidLegacyBundles(string userMsisdn, Matrixx20AddonTypeEnum addonType, SubscriptionType subscriptionType, string productType)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedAddon>>();
            try
            {
                var user = UserManager.Instance.ActiveUser;
                var addons = new List<Matrixx20UnsubscribedAddon>();
                var bundlesListRequest = new Matrixx20GetAvailablePostpaidBundlesRequest
                {
                    Msisdn = userMsisdn,
                    ProductType = productType
                };
               var bundlesListResponse = new List<Matrixx20PostpaidLegacyBundle>();
                var topUpsResponse = new List<Matrixx20GetPostpaidAvailableDataTopUpsListResponse>();
                // Lines whose product family is CARRIER_AND_FIXED or FIXED skip the bundle request
                // and keep an empty bundle list, so they can see only top-ups.
                var bundleAddonOnlyForHomeMsisdn = user.GetSelectedNumber().ProductFamily != ProductFamily.CARRIER_AND_FIXED && user.GetSelectedNumber().ProductFamily != ProductFamily.FIXED;
                if (bundleAddonOnlyForHomeMsisdn)
                {
                    bundlesListResponse = await Matrixx20AddonsBroker.Instance.Matrixx20GetPostpaidLegacyAvailableBundles(bundlesListRequest);
                }

                // Top-ups are requested only for exactly Matrixx20AddonTypeEnum.Data.
                // postpaidMobileDataAddons and the other data aliases fetch no top-ups, and the
                // switch below leaves them UNDEFINED.
                if (addonType == Matrixx20AddonTypeEnum.Data)
                {
                    topUpsResponse = await Matrixx20AddonsBroker.Instance.Matrixx20GetAvailableTopUpsListPostpaid(new Matrixx20GetAvailableTopUpsList { EventSource= userMsisdn });
                }

                

                var subCategory = ServiceType.UNDEFINED;
                // The type is resolved once per call, not per item: every bundle and top-up in the
                // result gets the same Type.
                switch (addonType)
                {
                    case Matrixx20AddonTypeEnum.Data:
                        subCategory = ServiceType.DATA;
                        break;
                    case Matrixx20AddonTypeEnum.Voice:
                        subCategory = ServiceType.VOICE;
                        break;
                    case Matrixx20AddonTypeEnum.Digital:
                        subCategory = ServiceType.DIGITAL;
                        break;
                    case Matrixx20AddonTypeEnum.SMS:
                        subCategory = ServiceType.SMS;
                        break;
                }
                // Bundles come before top-ups in the result. Legacy bundles carry no grant amount,
                // their validity type is derived from the name, and the Identifier serves as the
                // description.
                foreach (var addon in bundlesListResponse)
                {

                    addons.Add(new Matrixx20UnsubscribedAddon
                    {
                        Name = addon.Name,
                        PriceAmountValue = addon.Price,
                        Type = subCategory,
                        Id = addon.Id.ToString(),
                        Description = addon.Identifier,
                        ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(addon.Name)
                    });
                }
                // Top-ups keep their tariff id in TopUpTariffId, which bundles leave unset, and
                // use the one-time charge as their price.
                foreach (var topUp in topUpsResponse)
                {
                    addons.Add(new Matrixx20UnsubscribedAddon
                    {
                        Name = topUp.TopUpName,
                        PriceAmountValue = topUp.OtcCharge,
                        Type = subCategory,
                        Id = topUp.TopUpProductID.ToString(),
                        TopUpTariffId = topUp.TopUpTariffID,
                        ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(topUp.TopUpName)
                    });
                }

                return ooResponse.SetSuccess(addons);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Returns roaming add-ons grouped by country. PREPAID, PREPAID_DIGITAL and
        /// POSTPAID_DIGITAL use the EC digital roaming endpoint with digitalModel for digital or
        /// LTE digital prepaid users. Other users on those types get the prepaid or postpaid
        /// Matrixx20 endpoint with a ROAMING request. Every other subscription type uses the
        /// postpaid endpoint with legacy bundle items.
        /// </summary>
        public async Task<Matrixx20Response<Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>>> Matrixx20GetAvailableRoamingBundles(string userMsisdn, SubscriptionType subscriptionType, DigitalGetBundleCategoryPlan digitalModel = null)
        {
            var ooResponse = new Matrixx20Response<Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>>();
            try
            {
                List<Matrixx20GetRoamingCountryResponse<Matrixx20RoamingBundle>> data = null;
                Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>> _roamingBundlesProducts = new Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>();
                // Shared by the Matrixx20 endpoints in both branches; the EC digital endpoint
                // receives digitalModel instead.
                var request = new Matrixx20GetBundleCategoryPlan
                {
                    BundleAttributeKey = "ROAMING",
                    Msisdn = userMsisdn
                };
                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.PREPAID ||
                    subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    if (subscriptionType == SubscriptionType.PREPAID_DIGITAL || subscriptionType == SubscriptionType.PREPAID)
                    {
                        // There is no EC check here. Routing depends only on the digital and LTE
                        // digital prepaid flags, unlike in Matrixx20GetAvailableBundles.
                        if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                        {
                            data = await Matrixx20AddonsBroker.Instance.GetECDigitalRoamingCountries<Matrixx20RoamingBundle>(digitalModel);
                        }
                        else
                        {
                            data = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidRoamingCountries<Matrixx20RoamingBundle>(request);
                        }
                    }
                    else if (subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                        {
                            data = await Matrixx20AddonsBroker.Instance.GetECDigitalRoamingCountries<Matrixx20RoamingBundle>(digitalModel);
                        }
                        else
                        {
                            data = await Matrixx20AddonsBroker.Instance.Matrix20GetPostPaidRoamingCountries<Matrixx20RoamingBundle>(request);
                        }
                    }
                   
                    // Drops countries with no products and the country whose code equals
                    // Globals.OnAirCode. The legacy branch below applies only the empty-products
                    // filter.
                    var countries = data.Where(country => country.Products != null && country.Products.Count > 0 && country.Code != Globals.OnAirCode).ToList();
                    if (countries != null && countries.Count > 0)
                    {
                        countries.ForEach(item =>
                        {
                            var roamingProducts = new List<Matrixx20UnsubscribedAddon>();
                            item.Products.ForEach(addon =>
                            {
                                // Roaming add-ons are always typed PASSPORT and record their
                                // country id in RoamingAddonInformation. The name follows the
                                // active language for every user, and no grant amount is set.
                                var roamingAddon = new Matrixx20UnsubscribedAddon()
                                {
                                    Name = Globals.ActiveLanguage == Language.ARABIC ? addon.BundlePlanNameAr : addon.BundlePlanNameEn,
                                    PriceAmountValue = addon.Price,
                                    Type = ServiceType.PASSPORT,
                                    OfferType = addon.OfferType,
                                    OfferSubType = addon.OfferSubType,
                                    Id = addon.Id.ToString(),
                                    Category = addon.BundleCategory,
                                    PlanConfName = addon.PlanConfName,
                                    ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(addon.ValidityPeriod),
                                    RoamingAddonInformation = new Matrixx20RoamingAddonInformation
                                    {
                                        CountryId = item.Id
                                    },
                                    ValidityPeriod = addon.ValidityPeriod,
                                    VatPriceValue = addon.vatPrice,
                                    TotalCheckoutPriceValue = addon.totalCheckoutPrice,
                                    DisplayValidityText = addon.ValidityPeriod?.DisplayValidity
                                };
                                roamingProducts.Add(roamingAddon);
                            });
                            var country = new CountryPickerItem()
                            {
                                Id = item.Id,
                                ItemName = item.Name,
                                Code = item.Code
                            };

                            // Each qualifying country becomes a new CountryPickerItem key, mapped
                            // to its product list in backend order.
                            _roamingBundlesProducts.Add(country, roamingProducts);
                        });
                    }
                }
                else
                {
                    // Legacy items give only a name, price and id. Their validity type is derived
                    // from the name, and no VAT, category, offer or validity fields are set.
                    var countries = (await Matrixx20AddonsBroker.Instance.Matrix20GetPostPaidRoamingCountries<Matrixx20PostpaidLegacyBundle>(request)).Where(country => country.Products != null && country.Products.Count > 0).ToList();
                    if (countries != null && countries.Count > 0)
                    {
                        countries.ForEach(item =>
                        {
                            var roamingProducts = new List<Matrixx20UnsubscribedAddon>();
                            item.Products.ForEach(addon =>
                            {
                                var roamingAddon = new Matrixx20UnsubscribedAddon()
                                {
                                    Name = addon.Name,
                                    PriceAmountValue = addon.Price,
                                    Type = ServiceType.PASSPORT,
                                    Id = addon.Id.ToString(),
                                    ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(addon.Name),
                                    RoamingAddonInformation = new Matrixx20RoamingAddonInformation
                                    {
                                        CountryId = item.Id
                                    }
                                };
                                roamingProducts.Add(roamingAddon);
                            });
                            var country = new CountryPickerItem()
                            {
                                Id = item.Id,
                                ItemName = item.Name,
                                Code = item.Code
                            };

                            _roamingBundlesProducts.Add(country, roamingProducts);
                        });
                    }
                }

                // Returns success even when no country qualifies, with an empty dictionary.
                return ooResponse.SetSuccess(_roamingBundlesProducts);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }

        }

        /// <summary>
        /// Turns recurring renewal on for a subscribed add-on. Digital numbers held by digital or
        /// LTE digital prepaid users send a digital subscription request with the flag true. Other
        /// digital numbers update the Matrixx20 subscription using the add-on's expiry. Non-digital
        /// numbers re-subscribe through the bundle manager as a recurring plan keyed by
        /// CatalogItemId and Name.
        /// </summary>
        public async Task<Matrixx20Response<bool>> Matrixx20RenewAddon(Matrixx20SubscribedAddon item)
        {
            var ooResponse = new Matrixx20Response<bool>();
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital )
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        // LTE numbers pass the MSISDN a second time as the fourth constructor
                        // argument; other numbers use the three-argument form.
                        var request = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE ? new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, item.Id, true, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn) : new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, item.Id, true);
                        var response = await Matrixx20AddonsBroker.Instance.DigitalAddonSubscription(request);
                        // The reported boolean is true exactly when the broker returned null. A
                        // non-null reply becomes a successful response holding false, not an
                        // error.
                        return ooResponse.SetSuccess(response == null);
                    }
                    else
                    {
                        // ExpiryDateLong and Id of the subscribed item identify which subscription
                        // the update applies to; true marks it as renewing.
                        var request = new Matrixx20UpdateAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, true, item.ExpiryDateLong, item.Id);
                        var response = await Matrixx20AddonsBroker.Instance.Matrixx20UpdateAddonSubscription(request);
                        return ooResponse.SetSuccess(response == null);
                    }
                }
                else
                {
                    // Renewal on this path is a fresh subscribe with IsRecurring set.
                    // CatalogItemId is sent as the bundle category and the add-on name as the plan
                    // configuration name.
                    var requestSubs = new Matrixx20SubscribeBundleManagerPlan
                    {
                        BundleCategory = item.CatalogItemId,
                        IsRecurring = true,
                        Msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                        PlanConfigName = item.Name
                    };
                    var response = await Matrixx20AddonsBroker.Instance.Matrixx20SubscribeBundlePlan(requestSubs);
                    return ooResponse.SetSuccess(response == null);
                }
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Mirrors Matrixx20RenewAddon with the flag set to false. Non-digital numbers send an
        /// unsubscribe request instead of a recurring subscribe, and the same null-means-true rule
        /// decides the boolean.
        /// </summary>
        public async Task<Matrixx20Response<bool>> Matrixx20CancelAddon(Matrixx20SubscribedAddon item)
        {
            var ooResponse = new Matrixx20Response<bool>();
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital )
                {
                    if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                    {
                        var request = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE ? new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, item.Id, false, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn) : new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, item.Id, false);
                        var response = await Matrixx20AddonsBroker.Instance.DigitalAddonSubscription(request);
                        return ooResponse.SetSuccess(response == null);
                    }
                    else
                    {
                        var request = new Matrixx20UpdateAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, false, item.ExpiryDateLong, item.Id);
                        var response = await Matrixx20AddonsBroker.Instance.Matrixx20UpdateAddonSubscription(request);
                        return ooResponse.SetSuccess(response == null);
                    }
                }
                else
                {
                    // Uses the same CatalogItemId and Name mapping as the renewal subscribe, so
                    // both calls target the same plan.
                    var requestSubs = new Matrixx20UnSubscribeBundleManagerPlan
                    {
                        BundleCategory = item.CatalogItemId,
                        Msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                        PlanConfigName = item.Name
                    };
                    var response = await Matrixx20AddonsBroker.Instance.Matrixx20PerformUnsubscribeBundleManagerPlan(requestSubs);
                    return ooResponse.SetSuccess(response == null);
                }
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Validates 5G for the selected number by sending only its MSISDN, and returns the
        /// broker's reply unchanged inside a success response.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20FiveGValidateResponse>> ValidateFiveGService()
        {
            var ooResponse = new Matrixx20Response<Matrixx20FiveGValidateResponse>();
            try
            {
                var model = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await Matrixx20AddonsBroker.Instance.Matrixx20ValidateFiveGService(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Opts the selected number into 5G with the same MSISDN-only model, passing the broker
        /// reply through unchanged.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20FiveGOptinResponse>> OptInFiveGService()
        {
            var ooResponse = new Matrixx20Response<Matrixx20FiveGOptinResponse>();
            try
            {
                var model = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await Matrixx20AddonsBroker.Instance.Matrixx20Optin5GFiveGService(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Subscribes the 5G bonus for basePlanId. The MSISDN and user type fall back to empty
        /// strings when there is no active user. When there is one, GetSelectedNumber is assumed to
        /// return a number.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20FiveGOptinResponse>> Subscribe5GBonusService(string basePlanId)
        {
            var ooResponse = new Matrixx20Response<Matrixx20FiveGOptinResponse>();
            try
            {
                var model = new Matrix20Subscribe5GBonus();
                model.MSISDN = (UserManager.Instance.ActiveUser != null) ? UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn: String.Empty;
                model.ProductId = basePlanId;
                model.UserType = UserManager.Instance.ActiveUser?.Type.ToString() ?? String.Empty;
                var response = await Matrixx20AddonsBroker.Instance.Matrixx20Subscribe5GBonusService(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }
    }
}
