/*
 * Gathers the roaming add-ons of the active user's selected number and returns them as a list of
 * Matrixx20SubscribedAddon wrapped in a Matrixx20Response. Each public method reads the
 * subscription type of the selected number and picks a source. That source is either a
 * Matrixx20PlanBroker call with the number's msisdn, or a private helper that loads home data
 * through UserBroker with a BaseData built by GetBaseData and converts its RoamingBundles. Every
 * input comes from the UserManager singleton, so an active user with a selected number must exist
 * before any call. A RequestError becomes an error response, and any other exception reaches the
 * caller.
 */
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Common;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BundleType = Selfcare.BL.Enum.BundleType;
using SubscriptionType = Selfcare.BL.Enum.SubscriptionType;
using SegmentationChannel = Selfcare.BL.Enum.SegmentationChannel;
using UserManager = Selfcare.BL.EntityManager.UserManager;
using UserRegisteredNumber = Selfcare.DAL.Models.UserRegisteredNumber;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class Matrixx20RoamingInformationManager
    {
        /// <summary>
        /// Passes BundleType.ROAMING as the filter. Only the POSTPAID branch of
        /// GetActiveRoamingBundles applies the filter; the digital postpaid and prepaid branches
        /// return every roaming bundle their helper produces.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20SubscribedAddon>>> GetActiveRoamingBundlesWithRoamingType()
        {
            return await GetActiveRoamingBundles(BundleType.ROAMING);
        }

        /// <summary>
        /// A null bundleType means no filtering. The switch fills one list, which is returned as a
        /// success, so an unmatched subscription type or a null broker result still gives a success
        /// with an empty list.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20SubscribedAddon>>> GetActiveRoamingBundles(BundleType? bundleType = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20SubscribedAddon>>();

            try
            {

                // The selected number drives two things: the msisdn sent to the broker and the
                // branch chosen in the switch below.
                var activeNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                var msisdn = activeNumber.Msisdn;
                var subscriptionType = activeNumber.SubscriptionType;


                // This request is built before the switch, but only the POSTPAID branch here sends
                // it.
                var postpaidBundleQuotaRequest = new Matrixx20GetBundleQuotaPlans
                {
                    Msisdn = msisdn
                };

                var bundlesResponse = new List<Matrixx20SubscribedAddon>();

                switch (subscriptionType)
                {
                    case SubscriptionType.POSTPAID:
                        // If the broker returns null, the list stays empty and the method still
                        // reports success.
                        var activePostpaidBundles = await Matrixx20PlanBroker.Instance.GetPostpaidBundleQuotaPlans(postpaidBundleQuotaRequest);
                        if (activePostpaidBundles != null)
                        {
                            if (bundleType != null)
                            {
                                // The nullable filter is cast to the enum and compared with each
                                // bundle's type. For example, a ROAMING filter keeps only bundles
                                // whose BundleType is ROAMING, and each kept bundle becomes one
                                // addon via ConvertFrom.
                                bundlesResponse.AddRange(
                                    activePostpaidBundles.Where(bundle => bundle.BundleType == (BundleType)bundleType).Select(b => b.ConvertFrom()).ToList());
                            }

                            else
                            {
                                // With no filter, every postpaid bundle is converted, one addon
                                // per bundle.
                                bundlesResponse.AddRange(
                                    activePostpaidBundles.Select(b => b.ConvertFrom()).ToList());
                            }

                        }
                        break;
                    case SubscriptionType.POSTPAID_DIGITAL:
                        var mxPostpaidResponse = await GetMxPostpaidHomeScreenDataForRoamingInformationScreen();
                        // A failed inner response is returned as it is; an empty one adds nothing.
                        if (!mxPostpaidResponse.HasSuccess)
                        {
                            return mxPostpaidResponse;
                        }
                        if (mxPostpaidResponse.HasSuccess && mxPostpaidResponse.Result != null)
                        {
                            bundlesResponse.AddRange(mxPostpaidResponse.Result);
                        }
                        break;

                    case SubscriptionType.PREPAID:
                    case SubscriptionType.PREPAID_DIGITAL:
                        // Both prepaid types share the prepaid helper. As in the digital postpaid
                        // case, a failed helper response is returned unchanged and bundleType
                        // plays no part.
                        var mxPrepaidResponse = await GetMxPrepaidHomeScreenDataForRoamingInformationScreen();
                        if (!mxPrepaidResponse.HasSuccess)
                        {
                            return mxPrepaidResponse;
                        }
                        if (mxPrepaidResponse.HasSuccess && mxPrepaidResponse.Result != null)
                        {
                            bundlesResponse.AddRange(mxPrepaidResponse.Result);
                        }
                        break;
                    // Any other subscription type adds nothing and ends in a success carrying an
                    // empty list.
                    default:
                        break;
                }




                return ooResponse.SetSuccess(bundlesResponse);
            }
            catch (RequestError err)
            {
                // Only RequestError is turned into an error response. Other exceptions, such as
                // those thrown while reading the active user, propagate.
                return ooResponse.SetError(err);
            }

        }

        /// <summary>
        /// Loads postpaid home data through UserBroker and flattens planDetails.RoamingBundles into
        /// addons. If userData, planDetails or RoamingBundles is null, the result is a success with
        /// an empty list.
        /// </summary>
        private static async Task<Matrixx20Response<List<Matrixx20SubscribedAddon>>> GetMxPostpaidHomeScreenDataForRoamingInformationScreen()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20SubscribedAddon>>();
            try
            {
                var data = new Dictionary<string, string>();
                if (UserManager.Instance.HasActiveUser)
                {
                    var user = UserManager.Instance.ActiveUser;
                    var selectedNumber = user.GetSelectedNumber();
                    data.Add("channel", Selfcare.BL.Enum.SegmentationChannel.MOBILE.ToString());
                    data.Add("status", user.EliteTier.ToString());
                    data.Add("product", selectedNumber.ProductFamily.ToString());
                    data.Add("subscription", selectedNumber.SubscriptionType.ToString());
                    data.Add("msisdn", selectedNumber.Msisdn);
                    data.Add("user", user.Type.ToString());
                    data.Add("id", user.Id.ToString());
                    data.Add("civilId", user.CivilId);
                    data.Add("idTypeId", user.IdTypeID?.ToString());
                }


                var MsisdnInActiveUser = UserManager.Instance.HasActiveUser
                    &&
                UserManager.Instance.ActiveUser.Msisdn != null &&
                UserManager.Instance.ActiveUser.GetSelectedNumber() != null &&
                UserManager.Instance.ActiveUser.Msisdn
                .Equals(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);



                // The EC flag is always false for the postpaid home data.
                var userData = await (new UserBroker()).GetHomeData<MxPostpaidData, UsagePostpaidDetailsItem, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(), false);

                // The null-conditional chain stops at the first missing level, so incomplete home
                // data adds no addons instead of throwing.
                var roamingAddons = userData?.planDetails?.RoamingBundles;
                var addonsToReturn = new List<Matrixx20SubscribedAddon>();
                if (roamingAddons != null)
                {
                    foreach (var roamingAddon in roamingAddons)
                    {
                        // ConvertFrom yields several addons here, so one roaming bundle can add
                        // more than one entry. For example, two bundles that convert to 2 and 1
                        // addons give a list of 3.
                        addonsToReturn.AddRange(roamingAddon.ConvertFrom());
                    }
                }

                return ooResponse.SetSuccess(addonsToReturn);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Works like the postpaid helper. It differs in the prepaid generic types passed to
        /// GetHomeData and in taking the EC flag from the selected number.
        /// </summary>
        private static async Task<Matrixx20Response<List<Matrixx20SubscribedAddon>>> GetMxPrepaidHomeScreenDataForRoamingInformationScreen()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20SubscribedAddon>>();
            try
            {
                var data = new Dictionary<string, string>();
                if (UserManager.Instance.HasActiveUser)
                {
                    var user = UserManager.Instance.ActiveUser;
                    var selectedNumber = user.GetSelectedNumber();
                    data.Add("channel", Selfcare.BL.Enum.SegmentationChannel.MOBILE.ToString());
                    data.Add("status", user.EliteTier.ToString());
                    data.Add("product", selectedNumber.ProductFamily.ToString());
                    data.Add("subscription", selectedNumber.SubscriptionType.ToString());
                    data.Add("msisdn", selectedNumber.Msisdn);
                    data.Add("user", user.Type.ToString());
                    data.Add("id", user.Id.ToString());
                    data.Add("civilId", user.CivilId);
                    data.Add("idTypeId", user.IdTypeID?.ToString());
                }


                var MsisdnInActiveUser = UserManager.Instance.HasActiveUser
                    &&
                UserManager.Instance.ActiveUser.Msisdn != null &&
                UserManager.Instance.ActiveUser.GetSelectedNumber() != null &&
                UserManager.Instance.ActiveUser.Msisdn
                .Equals(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);



                // The EC flag is read from the selected number at call time. GetBaseData returns
                // null when no active user exists or when building the data throws.
                var userData = await (new UserBroker()).GetHomeData<MxPrepaidData, GetPrepaidAccountDetailsResponse, GetPostpaidBillingDetailsResult, List<GetLatePlanAccountsResponse>>(GetBaseData(), UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser);
                var roamingAddons = userData?.planDetails?.RoamingBundles;
                var addonsToReturn = new List<Matrixx20SubscribedAddon>();
                if (roamingAddons != null)
                {
                    foreach (var roamingAddon in roamingAddons)
                    {
                        // As in the postpaid helper, each roaming bundle can expand to several
                        // addons, appended in bundle order.
                        addonsToReturn.AddRange(roamingAddon.ConvertFrom());
                    }
                }

                return ooResponse.SetSuccess(addonsToReturn);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        private enum RoamingInformationEnums
        {
            MSISDN,
            FDN
        }

        /// <summary>
        /// Differs from GetActiveRoamingBundles in two ways. A failed digital postpaid helper
        /// response is dropped rather than returned. Prepaid numbers query the broker's
        /// Matrixx20GetBundleQuotaPlans instead of the home data. The bundleType filter applies to
        /// both the POSTPAID and the prepaid branches.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20SubscribedAddon>>> GetHistoryAddonRoamingBundles(BundleType? bundleType = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20SubscribedAddon>>();

            try
            {

                var activeNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                var msisdn = activeNumber.Msisdn;
                var subscriptionType = activeNumber.SubscriptionType;


                var postpaidBundleQuotaRequest = new Matrixx20GetBundleQuotaPlans
                {
                    Msisdn = msisdn
                };

                var bundlesResponse = new List<Matrixx20SubscribedAddon>();

                switch (subscriptionType)
                {
                    case SubscriptionType.POSTPAID:
                        // Same postpaid broker call and filtering as in GetActiveRoamingBundles; a
                        // null result leaves the list empty.
                        var activePostpaidBundles = await Matrixx20PlanBroker.Instance.GetPostpaidBundleQuotaPlans(postpaidBundleQuotaRequest);
                        if (activePostpaidBundles != null)
                        {
                            if (bundleType != null)
                            {
                                bundlesResponse.AddRange(
                                    activePostpaidBundles.Where(bundle => bundle.BundleType == (BundleType)bundleType).Select(b => b.ConvertFrom()).ToList());
                            }

                            else
                            {
                                bundlesResponse.AddRange(
                                    activePostpaidBundles.Select(b => b.ConvertFrom()).ToList());
                            }

                        }
                        break;
                    case SubscriptionType.POSTPAID_DIGITAL:
                        var mxPostpaidResponse = await GetMxPostpaidHomeScreenDataForRoamingInformationScreen();
                        // An unsuccessful or null helper result simply adds nothing, so the caller
                        // sees a success with no digital postpaid addons.
                        if (mxPostpaidResponse.HasSuccess && mxPostpaidResponse.Result != null)
                        {
                            bundlesResponse.AddRange(mxPostpaidResponse.Result);
                        }
                        break;

                    case SubscriptionType.PREPAID:
                    case SubscriptionType.PREPAID_DIGITAL:
                        // The same msisdn request object is reused for the prepaid query.
                        var activePreapaidBundles = await Matrixx20PlanBroker.Instance.Matrixx20GetBundleQuotaPlans(postpaidBundleQuotaRequest);
                        if (activePreapaidBundles != null)
                        {
                            if (bundleType != null)
                            {
                                // Bundles are filtered by type first, then every item of each kept
                                // bundle is converted. For example, two matching bundles holding 3
                                // and 2 items give 5 addons.
                                bundlesResponse.AddRange(
                                    activePreapaidBundles.Where(bundle => bundle.BundleType == (BundleType)bundleType).SelectMany(b => b.BundleItems.Select(item => item.ConvertFrom())).ToList());
                            }

                            else
                            {
                                // Without a filter, each bundle's items are converted and appended
                                // in bundle order.
                                foreach (var activeBundle in activePreapaidBundles)
                                {
                                    bundlesResponse.AddRange(
                                    activeBundle.BundleItems.Select(b => b.ConvertFrom()).ToList());
                                }

                            }

                        }
                        break;
                    default:
                        break;
                }




                // Whatever the branches collected, including nothing, is returned as a success.
                return ooResponse.SetSuccess(bundlesResponse);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }


        }

        /// <summary>
        /// Builds the BaseData passed to GetHomeData from the active user and the selected number.
        /// It returns null when there is no active user. Any exception thrown while building is
        /// caught and discarded, so it also yields null.
        /// </summary>
        static BaseData GetBaseData()
        {
            try
            {
                if (UserManager.Instance.HasActiveUser)
                {
                    var user = UserManager.Instance.ActiveUser;
                    var selectedNumber = user.GetSelectedNumber();
                    // The account number comes from a second GetSelectedNumber call. All other
                    // number fields come from the selectedNumber read above.
                    return new BaseData(user.EliteTier.ToString(), selectedNumber.ProductFamily.ToString(), selectedNumber.SubscriptionType.ToString(), user.Type.ToString(), user.Id.ToString(), selectedNumber.Msisdn, UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo, user.CivilId, user.IdTypeID.ToString());
                }
            }
            catch (System.Exception) { }

            // Reached when no user is active or after a swallowed exception; callers then pass
            // null to GetHomeData.
            return null;
        }
    }


}
