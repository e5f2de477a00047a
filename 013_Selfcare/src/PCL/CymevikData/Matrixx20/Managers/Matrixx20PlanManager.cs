/*
 * Turns broker responses for the selected subscriber number into view-ready plan, balance and
 * add-on models, and wraps many other account, payment, gift, offer and journey calls in a uniform
 * response object. GetMatrixx20Plan picks a broker call by subscription type and hands the result
 * to one of the private Fill methods. Those methods write into a single MyPlansDataModel and, for
 * B2B prepaid, into Globals. Each public method awaits its broker work inside a try that returns
 * SetSuccess with the result, or SetError when a RequestError is thrown; other exception types are
 * not caught at that level. Shared state is the singleton instance and a static LanguageManager
 * used for labels and currency templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.BL.Models.PlanOffersAndBenefits;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Matrixx20UsageDetailsItem = Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20UsageDetailsItem;
using SubscriptionType = Selfcare.BL.Enum.SubscriptionType;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// Has no instance fields. Each call reads its inputs from its arguments, from
    /// UserManager.Instance.ActiveUser and its selected number, or from Globals. The Fill methods
    /// change only the model passed to them, plus a few Globals values in the B2B prepaid path.
    /// </summary>
    public class Matrixx20PlanManager
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static Matrixx20PlanManager _instance;

        /// <summary>
        /// Creates the manager through the private constructor on first read and returns that same
        /// object on every later read, so all callers share one manager.
        /// </summary>
        public static Matrixx20PlanManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20PlanManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private constructor for the singleton.
        /// Can be called only from within this class.
        /// </summary>
        private Matrixx20PlanManager()
        {
        }

        /// <summary>
        /// Loads the plan screen data for a number. It builds one DataPlanRequest, switches on
        /// userNumber.SubscriptionType to the matching broker call, and then calls the matching
        /// Fill method. If a broker returns null, dataModel becomes null but is still returned
        /// through SetSuccess, so callers must treat a null payload as "no data" rather than expect
        /// an error. A subscription type that no case matches returns the empty model built at the
        /// start.
        /// </summary>
        public async Task<Matrixx20Response<MyPlansDataModel>> GetMatrixx20Plan(int userId, UserRegisteredNumber userNumber)
        {
            var ooResponse = new Matrixx20Response<MyPlansDataModel>();
            try
            {
                // The three members are created up front because the Fill methods add to Plans,
                // Addons and PostPaidMinibill directly without null checks. The POSTPAID_DIGITAL
                // branch later replaces PostPaidMinibill with a fully populated one.
                var dataModel = new MyPlansDataModel
                {
                    Plans = new FastObservableCollection<Matrixx20SubscribedPlan>(),
                    Addons = new FastObservableCollection<Matrixx20SubscribedAddon>(),
                    PostPaidMinibill = new Matrixx20PostPaidMinibill()
                };

                // This request is shared by every branch except POSTPAID, which builds its own.
                // The product family slot is null here. Account number, civil id, id type and user
                // type are read from ActiveUser and its selected number, not from the userNumber
                // argument.
                var request = new DataPlanRequest(
                    userNumber.SubscriptionType.ToString(),
                    userNumber.Msisdn,
                    userId.ToString(),
                    null,
                    UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,
                    UserManager.Instance.ActiveUser.CivilId,
                    UserManager.Instance.ActiveUser.IdTypeID?.ToString(),
                    UserManager.Instance.ActiveUser.Type.ToString()
                );

                switch (userNumber.SubscriptionType)
                {
                    // For digital prepaid, FillDigitalPlanData first builds plans and add-ons with
                    // isPrePaid true, then FillDigitalPrepaidDetails sets Credit and the balance
                    // rows. This is the only broker call in the switch that also passes the
                    // selected number's isECUser flag.
                    case SubscriptionType.PREPAID_DIGITAL:
                        var digitalPrepaid = await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20MxPrepaidData, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20GetPostpaidBillingDetailsResponse, Matrixx20MiniBillDetails>(request, UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser);
                        if (digitalPrepaid != null)
                        {
                            FillDigitalPlanData(dataModel, digitalPrepaid.PlanDetails, true);
                            FillDigitalPrepaidDetails(dataModel, digitalPrepaid.PlanDetails);
                        }
                        else
                        {
                            dataModel = null;
                        }
                        break;
                    case SubscriptionType.POSTPAID_DIGITAL:
                        var digitalPostpaid = await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20MxPostpaidData, Matrixx20BasePricePlan, Matrixx20GetPostpaidBillingDetailsResponse, Matrixx20MiniBillDetails>(request);
                        if (digitalPostpaid != null)
                        {
                            // Attaches the base price plan to PlanDetails.BillingInfo, so the plan
                            // details object carries the postpaid balances alongside its bundles.
                            digitalPostpaid.PlanDetails.BillingInfo = digitalPostpaid.BasePricePlan; // setting the Postpaid postpaid balances now
                            // Builds the digital postpaid mini bill from the base price plan.
                            // RemainingCredit is the credit limit minus total outstanding: a limit
                            // of 50 with 12.5 outstanding gives 37.5, and the value goes negative
                            // when outstanding exceeds the limit. A PaymentDueDate of 0 yields an
                            // empty DueDate instead of a formatted date.
                            dataModel.PostPaidMinibill = new Matrixx20PostPaidMinibill
                            {
                                CreditLimit = digitalPostpaid.CreditLimit,
                                DueDate = digitalPostpaid.BasePricePlan.PaymentDueDate == 0 ? string.Empty : DateUtils.DatetimeFormatter(digitalPostpaid.BasePricePlan.PaymentDueDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                                RemainingCredit = digitalPostpaid.CreditLimit - digitalPostpaid.BasePricePlan.TotalOutStanding,
                                UnbilledAmount = digitalPostpaid.BasePricePlan.UnbilledUsage,
                                BilledAmount = digitalPostpaid.BasePricePlan.BilledOutStanding,
                                TotalOutstanding = digitalPostpaid.BasePricePlan.TotalOutStanding,
                                UnbilledSubscriptionCharges = digitalPostpaid.BasePricePlan.UnbilledSubscriptionCharges,
                                PreviousMonthAmount = digitalPostpaid.BasePricePlan.PreviousMonthBalance,
                                MinimumPaymentAmount = digitalPostpaid.BasePricePlan.MinimumPayment,
                                CurrrentMonthAmount = digitalPostpaid.BasePricePlan.CurrentMonthBalance,
                                CurrentBalance = digitalPostpaid.BasePricePlan.CurrentBalance,
                                IsBarred = digitalPostpaid.BasePricePlan.IsBarred,
                                BarringReason = digitalPostpaid.BasePricePlan.BarringReason
                            };
                            dataModel.Minibill = digitalPostpaid.MiniBill;
                            dataModel.HasActiveDevice = digitalPostpaid.HasActiveDevice;
                            // isPrePaid is false here, so FillDigitalPlanData marks none of these
                            // plans as cancelable.
                            FillDigitalPlanData(dataModel, digitalPostpaid.PlanDetails, false);
                        }
                        else
                        {
                            dataModel = null;
                        }
                        break;
                    case SubscriptionType.PREPAID:
                        // Legacy prepaid splits on the active user's IsDigitalB2BPrePaid flag. B2B
                        // accounts use GetB2BPlanDetailsData and FillPrePaidLegacyB2BPlanData;
                        // others use GetPlanDetailsData and FillPrePaidLegacyPlanData. Both paths
                        // fetch the recharge balance list for the number before filling.
                        if (UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
                        {
                            var b2bPrepaid = await Matrixx20PlanBroker.Instance.GetB2BPlanDetailsData<Matrixx20GetPrepaidAccountDetailsResponse, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20AccountDetails>(request);
                            if (b2bPrepaid != null)
                            {
                                // The recharge balance call runs only after the plan details came
                                // back non-null. Its list feeds the credit rows built inside
                                // FillPrePaidLegacyB2BPlanData.
                                var b2bBalanceResponses = await Matrixx20PlanBroker.Instance.GetMoreRechargeBalance(
                                    new Matrixx20GetMoreRechargeBalance
                                    {
                                        Msisdn = userNumber.Msisdn
                                    });
                                FillPrePaidLegacyB2BPlanData(dataModel, b2bPrepaid, b2bBalanceResponses);
                            }
                            else
                            {
                                dataModel = null;
                            }
                        }
                        else
                        {
                            var legacyPrepaid = await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20GetPrepaidAccountDetailsResponse, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20AccountDetails, Matrixx20MiniBillDetails>(request);
                            if (legacyPrepaid != null)
                            {
                                var balanceResponses = await Matrixx20PlanBroker.Instance.GetMoreRechargeBalance(
                                    new Matrixx20GetMoreRechargeBalance
                                    {
                                        Msisdn = userNumber.Msisdn
                                    });
                                FillPrePaidLegacyPlanData(dataModel, legacyPrepaid, balanceResponses);
                            }
                            else
                            {
                                dataModel = null;
                            }
                        }
                        break;
                    case SubscriptionType.POSTPAID:
                        // Legacy postpaid puts userNumber.ProductFamily in the request and leaves
                        // out the user-type argument that the shared request carries.
                        var postpaidRequest = new DataPlanRequest(
                        userNumber.SubscriptionType.ToString(),
                        userNumber.Msisdn,
                        userId.ToString(),
                        userNumber.ProductFamily.ToString(),
                        UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,
                        UserManager.Instance.ActiveUser.CivilId,
                        UserManager.Instance.ActiveUser.IdTypeID?.ToString()
                        );
                        var legacyPostpaid = await Matrixx20PlanBroker.Instance.GetPostpaidPlanDetailsData<List<Matrixx20GetPostpaidBillingDetailsResponse>, Matrixx20UsageDetailsPostpaidItem, Matrixx20BasePricePlan, List<Matrixx20AddOnBalanceDetails>>(postpaidRequest);
                        if (legacyPostpaid != null)
                        {
                            // The msisdn is passed on to HHelper.GetPostPaidPlanDetails together
                            // with the list of postpaid billing details.
                            FillPostPaidLegacyPlanData(dataModel, legacyPostpaid, userNumber.Msisdn);
                        }
                        else
                        {
                            dataModel = null;
                        }
                        break;
                }

                // Success is returned even when dataModel was set to null in one of the branches
                // above.
                return ooResponse.SetSuccess(dataModel);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Passes userId and the number straight to the broker and wraps the installments in the
        /// response.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20DeviceCommitments>> GetDeviceInstallment(int userId, UserRegisteredNumber userNumber)
        {
            var ooResponse = new Matrixx20Response<Matrixx20DeviceCommitments>();

            try
            {
                var response = await Matrixx20PlanBroker.Instance.GetDeviceInstallment(userId, userNumber);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Passes the caller's request through unchanged and wraps the returned banner list.
        /// </summary>
        public async Task<Matrixx20Response<List<PromotionBanners>>> GetBestSellerPromotions(DynamicOfferBestSellerRequest request)
        {
            var ooResponse = new Matrixx20Response<List<PromotionBanners>>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.GetBestSellerPromotion(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Fills the model for digital B2B prepaid accounts. The account balance becomes Credit and
        /// is also copied to Globals.TotalOutStandingAmountForPrePaid (as text) and
        /// Globals.CreditBalance, so code that reads those globals sees it after this runs. Each
        /// base bundle becomes one plan. Selected recharge balances become title/value rows, and
        /// add-on bundle items become add-ons.
        /// </summary>
        private void FillPrePaidLegacyB2BPlanData(MyPlansDataModel dataModel, Matrixx20B2BPlanDetailsDataResponse<Matrixx20GetPrepaidAccountDetailsResponse, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20AccountDetails> prepaidData, List<Matrixx20GetMoreRechargeBalanceResponse> balanceResponses)
        {

            dataModel.Credit = prepaidData.PlanDetails.AccountBalance.ToDouble();
            Globals.TotalOutStandingAmountForPrePaid = dataModel.Credit.ToString();
            Globals.CreditBalance = dataModel.Credit;

            // Creates a new row collection, replacing any earlier one, because the recharge loop
            // below adds to it.
            dataModel.PrepaidDigitalPlanDetails = new FastObservableCollection<OoTitleValueInfoElement>();

            prepaidData.BasePlanUsageDetails.ForEach(bundle =>
            {
                // All renewal flags depend on the first bundle item's IsRecurring, which counts as
                // false when the bundle has no items. A recurring bundle is auto-renewable and
                // cancelable but not renewable; a non-recurring one is the reverse. The expiry
                // text uses the bundle's own expiry date when it has items, and the account's
                // expiration date otherwise.
                var matrixxPlan = new Matrixx20SubscribedPlan
                {
                    PlanItems = new List<Matrixx20SubscribedPlanItem>(),
                    PlanName = LangUtils.GetLocalizedServerString(bundle.BundleDisplayNameEn, bundle.BundleDisplayNameAr),
                    ExpiresText = (bundle.BundleItems.Count > 0) ? HHelper.Instance.GetB2BDigitalPlanExpiresText(bundle.BundleItems.FirstOrDefault()?.IsRecurring ?? false, bundle.BundleExpiryDate) : HHelper.Instance.GetB2BDigitalPlanExpiresText(bundle.BundleItems.FirstOrDefault()?.IsRecurring ?? false, prepaidData.PlanDetails.ExpirationDate),
                    IsAutoRenewable = bundle.BundleItems.FirstOrDefault()?.IsRecurring ?? false,
                    CanBeCanceled = bundle.BundleItems.FirstOrDefault()?.IsRecurring ?? false,
                    CanBeRenew = !(bundle.BundleItems.FirstOrDefault()?.IsRecurring ?? false),
                    ResourceId = bundle.BundleCategory,
                    CatalogItemId = bundle.BundleConfigurationName
                };

                // Each bundle item becomes a plan line with its type from GetBalanceType, its
                // localized name, and its total and remaining amounts. The unlimited flag is
                // always false.
                bundle.BundleItems.ForEach(balance =>
                {
                    var matrixxPlanItem = new Matrixx20SubscribedPlanItem(
                        HHelper.Instance.GetBalanceType(balance.type.ToString()),
                        LangUtils.GetLocalizedServerString(balance.bundleDisplayNameEn, balance.bundleDisplayNameAr),
                        false,
                        balance.TotalAmount,
                        balance.RemainingAmount,
                        false,
                        0,
                        null
                    );
                    matrixxPlan.PlanItems.Add(matrixxPlanItem);
                });
                dataModel.Plans.Add(matrixxPlan);
            });

            // Only recharge types 4, 100 and 101 are shown. Each one adds an amount row and, when
            // its ExpiryDate is non-zero, a following expiry row. Every row here gets the white
            // background, unlike the alternating rows in FillDigitalPrepaidDetails.
            foreach (var balanceResponse in balanceResponses)
            {
                if (
                    balanceResponse.RechargeTypeID == 4 ||
                    balanceResponse.RechargeTypeID == 101 ||
                    balanceResponse.RechargeTypeID == 100)
                {
                    var prepaidDetail = GetPrepaidB2BDetail(
                    balanceResponse.Name,
                        balanceResponse.Balance.ToString(),
                        false);
                    dataModel.PrepaidDigitalPlanDetails.Add(prepaidDetail);

                    if (balanceResponse.ExpiryDate != 0)
                    {
                        dataModel.PrepaidDigitalPlanDetails.Add(
                            GetPrepaidDigitalDetail(balanceResponse.ExpiryDate, false));
                    }
                }
            }

            // Items whose category is MyBestDeal or whose configuration name is RamdanSurprise are
            // left out of the add-on list. An item whose lower-cased plan name contains
            // Globals.ENDLESS_WHATSAPP is typed ENDLESS_WHATSAPP regardless of its own type, and
            // that type drives IsEndless. Every add-on here starts as BundleStatus.INACTIVE and
            // keeps the bundle price and raw expiry timestamp.
            prepaidData.AddonPlanUsageDetails.ForEach(bundle =>
            {
                bundle.BundleItems.ForEach(addon =>
                {
                    if (addon.BundleCategory != "MyBestDeal" && addon.BundleConfigurationName != "RamdanSurprise")
                    {
                        var type = addon.PlanName.ToLower().Contains(Globals.ENDLESS_WHATSAPP)
                            ? ServiceType.ENDLESS_WHATSAPP
                            : addon.type;
                        var addonSub = new Matrixx20SubscribedAddon(
                            addon.ProductId,
                            addon.RemainingAmount,
                            DateUtils.DatetimeFormatter(addon.expiryDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                            LangUtils.GetLocalizedServerString(addon.PlanName, addon.PlanNameAr),
                            addon.TotalAmount,
                            addon.IsRecurring,
                            type,
                            BundleStatus.INACTIVE,
                            !addon.IsValid,
                            addon.ShowRenewOrCancel,
                            addon.ProductId,
                            HHelper.Instance.IsUnlimited(addon.Type, 0))
                        {
                            IsEndless = HHelper.Instance.IsEndless(type),
                            IsUnlimited = HHelper.Instance.IsEndless(type),
                            PriceAmountValue = addon.bundlePrice,
                            ExpiryDateLong = addon.expiryDate
                        };
                        dataModel.Addons.Add(addonSub);
                    }
                });
            });
        }
        /// <summary>
        /// Converts digital plan data into plans and add-ons. Whether the number is postpaid is
        /// read from the active user's selected number, not from isPrePaid; isPrePaid only gates
        /// CanBeCanceled. BasePlanBundles and Others are each filtered by
        /// HHelper.FilterMxBundlePlans and give one plan per bundle. Four add-on bundle groups are
        /// cleaned, flattened and turned into one add-on per balance.
        /// </summary>
        private void FillDigitalPlanData(MyPlansDataModel dataModel, Matrixx20MxPlanData responseData, bool isPrePaid)
        {
            bool isPostpaidPlan = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL;
            foreach (var plan in HHelper.Instance.FilterMxBundlePlans(responseData.BasePlanBundles, isPostpaidPlan))
            {
                // Base plans also carry offer services, the localized roaming list link and the
                // roaming flag; the Others plans below do not set these.
                var matrixxPlan = new Matrixx20SubscribedPlan
                {
                    PlanItems = new List<Matrixx20SubscribedPlanItem>(),
                    PlanName = plan.Name.GetLocalizedString(),
                    ExpiresText = HHelper.Instance.GetDigitalPlanExpiresText(isPostpaidPlan, plan),
                    IsAutoRenewable = false,
                    CanBeCanceled = isPrePaid && plan.CanBeCanceled,
                    ResourceId = plan.ResourceId,
                    CatalogItemId = plan.CatalogItemId,
                    offerServices = plan.offerServices,
                    RoamingListUrl = plan.RoamingListUrl.GetLocalizedString(),
                    ShowRoamingList = plan.ShowRoamingList
                };
                matrixxPlan.AdditionalOfferInfo = "";
                foreach (var matrixxPlanBalance in plan.Balances)
                {
                    // Each balance becomes a plan line. Its unlimited flag comes from
                    // IsPrePaidDigitalBalanceUnlimited, the total comes from ThresholdLimit and
                    // the remaining amount from AvailableAmount, both parsed to double.
                    var matrixxPlanItem = new Matrixx20SubscribedPlanItem(
                        isPostpaidPlan ? HHelper.Instance.GetBalanceType(matrixxPlanBalance.Name) : HHelper.Instance.GetBalanceType(matrixxPlanBalance.Name),
                        matrixxPlanBalance.Name.GetLocalizedString(),
                        HHelper.Instance.IsPrePaidDigitalBalanceUnlimited(matrixxPlanBalance),
                        matrixxPlanBalance.ThresholdLimit.ToDouble(),
                        matrixxPlanBalance.AvailableAmount.ToDouble(),
                        false,
                        0,
                        matrixxPlanBalance.bundleDisplayName.GetLocalizedString()
                    );
                    matrixxPlan.PlanItems.Add(matrixxPlanItem);
                }

                // Joins the localized BalanceAdditionalText of every balance that has one, one per
                // line. Balances with texts A and B give "A\nB", and a plan with no texts gets an
                // empty string.
                matrixxPlan.AdditionalOfferInfo = string.Join("\n", plan.Balances.Where(s => !string.IsNullOrEmpty(s.BalanceAdditionalText)).Select(i => i.BalanceAdditionalText.GetLocalizedString()));
                dataModel.Plans.Add(matrixxPlan);
            }
            foreach (var plan in HHelper.Instance.FilterMxBundlePlans(responseData.Others, isPostpaidPlan))
            {
                var matrixxPlan = new Matrixx20SubscribedPlan
                {
                    PlanItems = new List<Matrixx20SubscribedPlanItem>(),
                    PlanName = plan.Name.GetLocalizedString(),
                    ExpiresText = HHelper.Instance.GetDigitalPlanExpiresText(isPostpaidPlan, plan),
                    IsAutoRenewable = false,
                    CanBeCanceled = isPrePaid && plan.CanBeCanceled,
                    ResourceId = plan.ResourceId,
                    CatalogItemId = plan.CatalogItemId
                  
                };
                // For Others plans the balance type comes from ClassName on prepaid and from Name
                // on postpaid, and no bundle display name is attached.
                foreach (var matrixxPlanBalance in plan.Balances)
                {
                    var matrixxPlanItem = new Matrixx20SubscribedPlanItem(
                        isPostpaidPlan ? HHelper.Instance.GetBalanceType(matrixxPlanBalance.Name) : HHelper.Instance.GetBalanceType(matrixxPlanBalance.ClassName),
                        matrixxPlanBalance.Name.GetLocalizedString(),
                        HHelper.Instance.IsPrePaidDigitalBalanceUnlimited(matrixxPlanBalance),
                        matrixxPlanBalance.ThresholdLimit.ToDouble(),
                        matrixxPlanBalance.AvailableAmount.ToDouble(),
                        false,
                        0,
                        null
                        );
                    matrixxPlan.PlanItems.Add(matrixxPlanItem);
                }
                dataModel.Plans.Add(matrixxPlan);
            }

            // The flattened list keeps this order: digital add-on bundles first, then data, voice
            // and roaming. Each group passes through CleanAddonsLogic before it is appended.
            var allAddons = new List<Matrixx20MxBundle>();
            allAddons.AddRange(HHelper.Instance.CleanAddonsLogic(responseData.DigitalAddonBundles));
            allAddons.AddRange(HHelper.Instance.CleanAddonsLogic(responseData.DataBundles));
            allAddons.AddRange(HHelper.Instance.CleanAddonsLogic(responseData.VoiceBundles));
            allAddons.AddRange(HHelper.Instance.CleanAddonsLogic(responseData._RoamingBundles));
            foreach (var bundle in allAddons)
            {
                // A bundle without balances adds nothing. A bundle with three balances adds three
                // add-ons that share the bundle's resource id, status and catalog item id.
                if (bundle.Balances.Count > 0)
                {
                    foreach (var balance in bundle.Balances)
                    {
                        // A failure while building one balance's add-on is caught and dropped, so
                        // the remaining balances are still listed and only that balance is
                        // missing.
                        try
                        {
                            ShowRenewOrCancelEnum showCancelAddon;
                            // Renewable balances get no renew or cancel actions; non-renewable
                            // ones get both.
                            if (balance.Renewable)
                            {
                                showCancelAddon = ShowRenewOrCancelEnum.NONE;
                            }
                            else
                            {
                                showCancelAddon = ShowRenewOrCancelEnum.BOTH;
                            }

                            // The unlimited hint passed to the converter is true only when
                            // ThresholdLimit is exactly the text 99999.0 or 6144000.0. Other
                            // spellings of the same number, such as 99999, do not match.
                            ServiceType serviceType = HHelper.Instance.FromUnitToServiceTypeConverter(balance.QuantityUnit, balance.Name, balance.ThresholdLimit == "99999.0" || balance.ThresholdLimit == "6144000.0");

                            // For digital and LTE digital prepaid users, renew and expiry display
                            // is hidden when the bundle is not recurring. For every other user it
                            // is hidden when the balance is not renewable.
                            bool hideRenewAndTTL = UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid ? !bundle.IsRecurring : !balance.Renewable;

                            // TRYANDBUY bundles are named as the bundle name, three spaces, then
                            // the balance name; other bundles use only the bundle name. The
                            // displayed expiry comes from the balance's EndTime, while
                            // ExpiryDateLong takes the bundle's EndTime.
                            var addon = new Matrixx20SubscribedAddon(
                                bundle.ResourceId,
                                balance.AvailableAmount.ToDouble(),
                                DateUtils.DatetimeFormatter(balance.EndTime, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                                bundle.offerSubType == "TRYANDBUY"? $"{bundle.Name.GetLocalizedString()}   {balance.Name.GetLocalizedString()}" : bundle.Name.GetLocalizedString(),
                                balance.ThresholdLimit.ToDouble(),
                                bundle.IsRecurringSubscription,
                                serviceType,
                                HHelper.Instance.GetAddonBundleStatus(bundle.Status),
                                !bundle.IsValid,
                                showCancelAddon,
                                bundle.CatalogItemId,
                                HHelper.Instance.IsUnlimited(serviceType, 0),
                                0, hideRenewAndTTL, balance.TemplateId, bundle.IsToggleable)
                            {
                                ExpiryDateLong = bundle.EndTime,
                                IsEndless = HHelper.Instance.IsEndless(serviceType)
                            };

                            dataModel.Addons.Add(addon);
                        }
                        catch (Exception e)
                        {
                            //ignore
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches saved payment tokens for the selected number and user id, with the Apple Pay
        /// support flag forwarded in the request. The request is built before the try, so only
        /// broker failures become error responses.
        /// </summary>
        public async Task<Matrixx20Response<List<PaymentTokenData>>> GetSavedCardsList(bool SupportsApplePay)
        {
            var ooResponse = new Matrixx20Response<List<PaymentTokenData>>();
            var user = UserManager.Instance.ActiveUser;
            var request = new PaymentTokenRequest(user.GetSelectedNumber().Msisdn, user.Id, SupportsApplePay);
            try
            {
                var response = await new PaymentBroker().PerformGetPaymentTokenDetails(request);
                {
                    return ooResponse.SetSuccess(response);
                }
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Requests one saved card's details. It adds the selected number's isECUser flag and the
        /// base data from UserManager.GetBaseData(false) to the card id, flow type and device-pay
        /// flag.
        /// </summary>
        public async Task<Matrixx20Response<GenericPaymentCardDetails>> GetGenericSavedCardDetails(string cardId, string flowType, bool isSupportDevicePay)
        {
            var ooResponse = new Matrixx20Response<GenericPaymentCardDetails>();
            var user = UserManager.Instance.ActiveUser;
            var request = new GenericPaymentCardDetailsRequest(
                cardId, flowType, UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser, isSupportDevicePay, UserManager.GetBaseData(false));
            try
            {
                var response = await new PaymentBroker().GetGenericSavedCardDetails(request);
                {
                    return ooResponse.SetSuccess(response);
                }
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Fetches success screen content for the onboarding flow. The screen name,
        /// success-or-failure string, four params and four format args are copied from the data
        /// manager in that order.
        /// </summary>
        public async Task<Matrixx20Response<SuccessScreenDetailsResponse>> GetOBSuccessMessage(
     GenericSuccessDataManager genericSuccessDataManager)
        {
            var ooResponse = new Matrixx20Response<SuccessScreenDetailsResponse>();
            var user = UserManager.Instance.ActiveUser;
            try
            {
                var request = new SuccessScreenDetailsRequest(
                    genericSuccessDataManager.GenericSuccessScreenName,
                    genericSuccessDataManager.GenericSuccessSuccessOrFailureString, genericSuccessDataManager.Param1,
                    genericSuccessDataManager.Param2, genericSuccessDataManager.Param3, genericSuccessDataManager.Param4,
                    genericSuccessDataManager.Farg1, genericSuccessDataManager.Farg2, genericSuccessDataManager.Farg3,
                    genericSuccessDataManager.Farg4);
                var response = await new DataPlanBroker().GetOBSuccessScreenDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Works like GetOBSuccessMessage, but uses the newer request type, which also carries
        /// AdditionalInformation, and the newer onboarding endpoint.
        /// </summary>
        public async Task<Matrixx20Response<SuccessScreenDetailsNewResponse>> GetNewSuccessMessage(
           GenericSuccessDataManagerNew genericSuccessDataManager)
        {
            var ooResponse = new Matrixx20Response<SuccessScreenDetailsNewResponse>();
            var user = UserManager.Instance.ActiveUser;
            try
            {
                var request = new SuccessScreenDetailsNewRequest(
                    genericSuccessDataManager.GenericSuccessScreenName,
                    genericSuccessDataManager.GenericSuccessSuccessOrFailureString, genericSuccessDataManager.Param1,
                    genericSuccessDataManager.Param2, genericSuccessDataManager.Param3, genericSuccessDataManager.Param4,
                    genericSuccessDataManager.Farg1, genericSuccessDataManager.Farg2, genericSuccessDataManager.Farg3,
                    genericSuccessDataManager.Farg4, genericSuccessDataManager.AdditionalInformation);
                var response = await new DataPlanBroker().GetNewOBSuccessScreenDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Sends the same request as GetOBSuccessMessage to the regular success screen endpoint
        /// instead of the onboarding one.
        /// </summary>
        public async Task<Matrixx20Response<SuccessScreenDetailsResponse>> GetSuccessMessage(
    GenericSuccessDataManager genericSuccessDataManager)
        {
            var ooResponse = new Matrixx20Response<SuccessScreenDetailsResponse>();
            var user = UserManager.Instance.ActiveUser;
            try
            {
                var request = new SuccessScreenDetailsRequest(
                    genericSuccessDataManager.GenericSuccessScreenName,
                    genericSuccessDataManager.GenericSuccessSuccessOrFailureString, genericSuccessDataManager.Param1,
                    genericSuccessDataManager.Param2, genericSuccessDataManager.Param3, genericSuccessDataManager.Param4,
                    genericSuccessDataManager.Farg1, genericSuccessDataManager.Farg2, genericSuccessDataManager.Farg3, genericSuccessDataManager.Farg4);
                var response = await new DataPlanBroker().GetSuccessScreenDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Deletes a saved card identified by the token's idField, together with the active user's
        /// id.
        /// </summary>
        public async Task<Matrixx20Response<DeleteSavedCardResponse>> DeleteSavedCard(PaymentTokenData tokenData)
        {
            var ooResponse = new Matrixx20Response<DeleteSavedCardResponse>();
            var user = UserManager.Instance.ActiveUser;
            var request = new DeleteSavedCardRequest(tokenData.idField, user.Id);
            try
            {
                DeleteSavedCardResponse response = await new PaymentBroker().DeleteSavedCardDetails(request);
                    return ooResponse.SetSuccess(response);
           
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
           
        }
        /// <summary>
        /// Reads gift card details for a group id on the selected number.
        /// </summary>
        public async Task<Matrixx20Response<GetVASOfferResponse>> FetchGiftCardDetails(long groupID)
        {
            var ooResponse = new Matrixx20Response<GetVASOfferResponse>();

            var request = new GetGiftCardDetailsRequest(
                    UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, groupID
                );

            try
            {
                var response = await new UserBroker().FetchGiftCardDetails(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Lists VAS offers of a type, optionally narrowed by benefitType. The user id travels both
        /// in the request body and as an id header, and the product family comes from the selected
        /// number.
        /// </summary>
        public async Task<Matrixx20Response<GetVASOfferResponse>> FetchVASServices(string type, string benefitType = null)
        {
            var ooResponse = new Matrixx20Response<GetVASOfferResponse>();

            var user = UserManager.Instance.ActiveUser;

            string productFamily = user.GetSelectedNumber().ProductFamily.ToString();

            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                {"id", user.Id.ToString()}
            };

            var request = new GetVASOfferRequest(
                    type, user.Id.ToString(), productFamily, benefitType
                );

            try
            {
                var response = await new UserBroker().FetchVASServices(request, headers);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Sends the vendor key, journey name and msisdn to UserBroker.DoHandshake and wraps the
        /// reply.
        /// </summary>
        public async Task<Matrixx20Response<NetworkHandshakeResponse>> NetworkHandshake(string vendorKey, string journeyName, string msisdn)
        {
            var ooResponse = new Matrixx20Response<NetworkHandshakeResponse>();

            var request = new NetworkHandshakeRequest(
                    vendorKey, journeyName, msisdn
                );

            try
            {
                var response = await new UserBroker().DoHandshake(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Passes a ready-made journey request through to UserBroker.StartJourney.
        /// </summary>
        public async Task<Matrixx20Response<NetworkStartJourneyResponse>> StartJourney(NetworkStartJourneyRequest request)
        {
            var ooResponse = new Matrixx20Response<NetworkStartJourneyResponse>();

            try
            {
                var response = await new UserBroker().StartJourney(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Pages through gift history for the selected number. The request takes fromDate before
        /// toDate, the reverse of this method's parameter order, and also carries product family,
        /// the EC flag and the user type.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20VASGiftHistoryResponse>> FetchGiftCardHistory(
            string pageId, string toDate, string fromDate)
        {
            var ooResponse = new Matrixx20Response<Matrixx20VASGiftHistoryResponse>();

            var user = UserManager.Instance.ActiveUser;
            var userNumber = user.GetSelectedNumber();

            var request = new Matrixx20VASGiftHistoryRequest(userNumber.Msisdn,
                pageId,
                fromDate,
                toDate,
                userNumber.ProductFamily.ToString(),
                userNumber.isECUser,
                user.Type.ToString());
            try
            {
                var response = await new UserBroker().FetchGiftCardHistory(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Requests an OTP for subscribing to a gift card offer on the selected number.
        /// </summary>
        public async Task<Matrixx20Response<GiftCardSubscriptionResponse>> GenerateOTPForGiftCardSubscription(string offerID)
        {
            var ooResponse = new Matrixx20Response<GiftCardSubscriptionResponse>();

            var user = UserManager.Instance.ActiveUser;

            var request = new GiftCardGenerateOTPRequest(offerID,
                user.GetSelectedNumber().Msisdn);

            try
            {
                var response = await new UserBroker().GenerateOTPForGiftCardSubscription(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Validates the OTP for a gift card paid by bank card. The request also carries product
        /// family, the EC flag and the current journey from JourneyDataManager.
        /// </summary>
        public async Task<Matrixx20Response<GiftCardSubscriptionResponse>> ValidateOTPForGiftCardThroughBankCard(string offerID, string authCode)
        {
            var ooResponse = new Matrixx20Response<GiftCardSubscriptionResponse>();

            var user = UserManager.Instance.ActiveUser;
            var userNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
            var request = new GiftCardValidateOTPThroughCardRequest(offerID,
                user.GetSelectedNumber().Msisdn,
                userNumber.ProductFamily.ToString(),
                userNumber.isECUser, authCode, JourneyDataManager.Instance.journey);


            // In the Shahry claim flow, the gift name and id from Globals are attached to the
            // request; otherwise these fields keep whatever the request constructor set.
            if (Globals.ShahryClaimFlow)
            {
                request.giftName = Globals.ShahryGiftName;
                request.giftId = Globals.ShahryGiftId;
            }

            try
            {
                var response = await new UserBroker().ValidateOTPForGiftCardThroughBankCard(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }
        /// <summary>
        /// Plain OTP validation without product family or EC flag, with the same Shahry gift
        /// handling driven by Globals.ShahryClaimFlow.
        /// </summary>
        public async Task<Matrixx20Response<GiftCardSubscriptionResponse>> ValidateOTPForGiftCardSubscription(string offerID, string authCode)
        {
            var ooResponse = new Matrixx20Response<GiftCardSubscriptionResponse>();
            var user = UserManager.Instance.ActiveUser;

            var request = new GiftCardValidateOTPRequest(offerID,
                user.GetSelectedNumber().Msisdn,
                authCode, JourneyDataManager.Instance.journey);

            if (Globals.ShahryClaimFlow)
            {
                request.giftName = Globals.ShahryGiftName;
                request.giftId = Globals.ShahryGiftId;
            }

            try
            {
                var response = await new UserBroker().ValidateOTPForGiftCardSubscription(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Subscribes to a VAS offer at bannerURL with an empty amount and plan type. Unlike the
        /// OTP methods, the gift fields are attached according to the shahryClaimFlow argument
        /// rather than Globals.ShahryClaimFlow, although the values still come from Globals.
        /// </summary>
        public async Task<Matrixx20Response<SubscribeSpecialOfferResponse>> SubscribeToVasServices(string bannerURL, string offerID, bool shahryClaimFlow = false)
        {
            var ooResponse = new Matrixx20Response<SubscribeSpecialOfferResponse>();
            var user = UserManager.Instance.ActiveUser;

            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                {"id", user.Id.ToString()}
            };
            var request = new VASSubscriptionRequest(offerID, "", "", null, null);
            if (shahryClaimFlow)
            {
                request.giftName = Globals.ShahryGiftName;
                request.giftId = Globals.ShahryGiftId;
            }
            try
            {
                var response = await new UserBroker().SubscribeToVasService(bannerURL, request, headers);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Uses the same endpoint and id header as SubscribeToVasServices, but the request carries
        /// the donation amount and plan type and never gift fields.
        /// </summary>
        public async Task<Matrixx20Response<SubscribeSpecialOfferResponse>> SubscribeToDonationServices(string bannerURL, string offerID, string amount, string planType)
        {
            var ooResponse = new Matrixx20Response<SubscribeSpecialOfferResponse>();
            var user = UserManager.Instance.ActiveUser;

            Dictionary<string, string> headers = new Dictionary<string, string>
            {
                {"id", user.Id.ToString()}
            };
            var request = new VASSubscriptionRequest(offerID, amount, planType,  null, null);
            try
            {
                var response = await new UserBroker().SubscribeToVasService(bannerURL, request, headers);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Verifies the selected number by its msisdn and account number through PaymentBroker.
        /// </summary>
        public async Task<Matrixx20Response<VerifyPrepaidNumberDetails>> GetPrepaidNumberDetails()
        {
            var ooResponse = new Matrixx20Response<VerifyPrepaidNumberDetails>();
            var user = UserManager.Instance.ActiveUser;

            try
            {
                var request = new GetNumberDetailsRequest(user.GetSelectedNumber().Msisdn,
                    user.GetSelectedNumber().AccountNo);

                var response = await new PaymentBroker().VerifyPrepaidNumberDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Fills the model for legacy postpaid. The mini bill takes its name and credit limit from
        /// the response, and its amounts from the usage summary that HHelper.GetPostPaidPlanDetails
        /// derives for this msisdn. One plan is added, made of the service usages plus the main
        /// bundle. The add-ons are gathered in a local list and applied at the end.
        /// </summary>
        private void FillPostPaidLegacyPlanData(MyPlansDataModel dataModel, Matrixx20PlanDetailsPostpaidDataResponse<List<Matrixx20GetPostpaidBillingDetailsResponse>, Matrixx20UsageDetailsPostpaidItem, Matrixx20BasePricePlan, List<Matrixx20AddOnBalanceDetails>> postpaidData, string msisdn)
        {
            dataModel.PostPaidMinibill.Name = postpaidData.BasePricePlan.CurrentBasePricePlanName;
            dataModel.PostPaidMinibill.CreditLimit = postpaidData.CreditLimit;
            var usageDetails = HHelper.Instance.GetPostPaidPlanDetails(postpaidData.PlanDetails, msisdn);
            dataModel.PostPaidMinibill.BilledAmount = usageDetails.BilledOutStanding;
            dataModel.PostPaidMinibill.UnbilledAmount = usageDetails.UnbilledUsage;
            // Same rule as the digital branch: credit limit minus total outstanding, so a limit of
            // 30 with 45 outstanding gives -15.
            dataModel.PostPaidMinibill.RemainingCredit = postpaidData.CreditLimit - usageDetails.TotalOutStanding;
            dataModel.PostPaidMinibill.TotalOutstanding = usageDetails.TotalOutStanding;
            dataModel.PostPaidMinibill.UnbilledSubscriptionCharges = usageDetails.UnbilledSubscriptionCharges;
            dataModel.PostPaidMinibill.DueDate = usageDetails.PaymentDueDate == 0
                ? string.Empty
                : DateUtils.DatetimeFormatter(usageDetails.PaymentDueDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            dataModel.PostPaidMinibill.IsInternal = HHelper.Instance.IsPostPaidPlanInternal(postpaidData.BasePricePlan);

            // The plan's expiry text is the payment due date, formatted like the mini bill's
            // DueDate and empty when that date is 0.
            var postpaidLegacyPlan = new Matrixx20SubscribedPlan
            {
                PlanItems = new List<Matrixx20SubscribedPlanItem>(),
                ExpiresText = usageDetails.PaymentDueDate == 0
                    ? string.Empty
                    : DateUtils.DatetimeFormatter(usageDetails.PaymentDueDate, DateUtils.DateFormats.DAY2_MONTH_YEAR,
                        "/"),
                PlanName = postpaidData.BasePricePlan.CurrentBasePricePlanName
            };


            foreach (var serviceUsageItem in postpaidData.BasePricePlan.ServiceUsages)
            {
                // Each service usage becomes a plan item. Its label is the readable form of its
                // total amount, and its unlimited flag follows IsEndless for the converted type.
                var balanceType = HHelper.Instance.ServiceTypeToDataBillInformationTypeEnumConterter(serviceUsageItem.serviceType);
                var postpaidLegacyPlanItem = new Matrixx20SubscribedPlanItem(
                    balanceType,
                    serviceUsageItem.TotalAmount.ToReadableDataValue().ToString(),
                    HHelper.Instance.IsEndless(balanceType),
                    serviceUsageItem.TotalAmount,
                    serviceUsageItem.RemainingAmount,
                    false,
                    0,
                    null
                );
                postpaidLegacyPlan.PlanItems.Add(postpaidLegacyPlanItem);
            }
            // The main plan item is looked up in UsageDetails before the two helper calls below
            // receive that list. It is added as a DATA item with an empty label; a null
            // UsageDetails skips it.
            var mainPlan = postpaidData.UsageDetails == null ? null :
                HHelper.Instance.GetPostPaidLegacyMainPlanItem(postpaidData.UsageDetails,
                    postpaidData.BasePricePlan.CurrentBasePricePlanName);
            if (mainPlan != null)
            {
                var postpaidLegacyPlanItem = new Matrixx20SubscribedPlanItem(
                    DataBillInformationTypeEnum.DATA,
                    string.Empty,
                    false,
                    mainPlan.TotalAmount,
                    mainPlan.RemainingData,
                    false,
                    0,
                    null
                );
                postpaidLegacyPlan.PlanItems.Add(postpaidLegacyPlanItem);
            }
            dataModel.Plans.Add(postpaidLegacyPlan);

            // Both helpers receive UsageDetails after the main plan item was taken from it and
            // before the add-on loop below walks it. The second call is skipped for an empty list.
            if (postpaidData.UsageDetails != null)
            HHelper.Instance.FilterPostPaidAddons(postpaidData.UsageDetails, postpaidData.BasePricePlan.CurrentBasePricePlanName);

            var addons = new List<Matrixx20SubscribedAddon>();

            if (postpaidData.UsageDetails != null && postpaidData.UsageDetails.Count > 0)
            {
                HHelper.Instance.FindPostpaidMainBundleAndRemoveFromList(postpaidData.UsageDetails, postpaidData.BasePricePlan.CurrentBasePricePlanName);
            }

            // Each usage entry left in the list becomes an add-on with no renew or cancel actions.
            // A null or empty ProductIdentifier becomes an empty string for both identifier
            // arguments.
            if (postpaidData.UsageDetails != null)
            foreach (var postpaidDetail in postpaidData.UsageDetails)
            {
                var matrixxAddonPlan = new Matrixx20SubscribedAddon(
                    string.IsNullOrEmpty(postpaidDetail.ProductIdentifier) ? string.Empty : postpaidDetail.ProductIdentifier,
                    postpaidDetail.RemainingData,
                    postpaidDetail.DueDate,
                    LangUtils.GetLocalizedServerString(postpaidDetail.TariffName, postpaidDetail.TariffNameAr),
                    postpaidDetail.TotalAmount,
                    postpaidDetail.IsRecurring,
                    postpaidDetail.Type,
                    BundleStatus.INACTIVE,
                    !postpaidDetail.IsValid,
                    ShowRenewOrCancelEnum.NONE,
                    string.IsNullOrEmpty(postpaidDetail.ProductIdentifier) ? string.Empty : postpaidDetail.ProductIdentifier,
                    HHelper.Instance.IsUnlimited(postpaidDetail.Type, 0))
                {
                    IsEndless = HHelper.Instance.IsEndless(postpaidDetail.Type)
                };

                addons.Add(matrixxAddonPlan);
            }
            // Every add-on balance entry becomes a non-recurring, non-endless DATA add-on with no
            // actions, keyed by its numeric product id written as text.
            foreach (var addonDetails in postpaidData.AddOnBalanceDetails)
            {
                var matrixxAddonPlan = new Matrixx20SubscribedAddon(
                    addonDetails.ProductId.ToString(),
                    addonDetails.RemainingVolume,
                    addonDetails.EndDate,
                    addonDetails.ProductName,
                    addonDetails.TotalVolume,
                    false,
                    ServiceType.DATA,
                    BundleStatus.INACTIVE,
                    true,
                    ShowRenewOrCancelEnum.NONE,
                    addonDetails.ProductId.ToString(),
                    false)
                {
                    IsEndless = false
                };
                addons.Add(matrixxAddonPlan);
            }

            // The collected add-ons are passed to the collection in one Reset call, whereas the
            // other fill methods add items one by one.
            dataModel.Addons.Reset(addons);
        }

        /// <summary>
        /// Fills the model for legacy non-B2B prepaid. It sets the account balance as Credit (not
        /// copied to Globals here) and builds a PrePaidPlan with the tariff name and formatted
        /// expiration date. It then adds one detail row per recharge balance and one add-on per
        /// item in every usage bundle.
        /// </summary>
        private void FillPrePaidLegacyPlanData(MyPlansDataModel dataModel, Matrixx20PlanDetailsDataResponse<Matrixx20GetPrepaidAccountDetailsResponse, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20AccountDetails, Matrixx20MiniBillDetails> prepaidData, List<Matrixx20GetMoreRechargeBalanceResponse> balanceResponses)
        {
            dataModel.Credit = prepaidData.PlanDetails.AccountBalance.ToDouble();

            dataModel.PrePaidPlan = new Matrixx20PrePaidPlan
            {
                Details = new FastObservableCollection<OoTitleValueInfoElement>(),
                Name = prepaidData.PlanDetails.TariffPlan,
                ExpiryDate = DateUtils.DatetimeFormatter(prepaidData.PlanDetails.ExpirationDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/")
            };

            foreach (var balanceResponse in balanceResponses)
            {
                // Each row shows the balance name as its title and, as its description, Unit, a
                // space, then Value; a unit X with value 2.5 gives "X 2.5". Every row is white
                // with black text.
                var prepaidBalance = new Matrixx20PrepaidBalance
                {
                    Name = balanceResponse.Name,
                    Unit = balanceResponse.Unit,
                    Value = balanceResponse.Balance
                };

                dataModel.PrePaidPlan.Details.Add(new OoTitleValueInfoElement
                {
                    ValueInfoTitle = prepaidBalance.Name,
                    ValueInfoDescription = prepaidBalance.Unit + " " + prepaidBalance.Value,
                    ValueInfoColor = "#FFFFFF",
                    ValueInfoTitleColor = "#000000",
                    ValueInfoDescriptionColor = "#000000"
                });
            }

            // Unlike the B2B variant, nothing is filtered by category and there is no endless
            // WhatsApp override: every bundle item is listed with its own type.
            prepaidData.UsageDetails.ForEach(bundle =>
            {
                bundle.BundleItems.ForEach(addon =>
                {
                    var addonSub = new Matrixx20SubscribedAddon(
                          addon.ProductId,
                        addon.RemainingAmount,
                        DateUtils.DatetimeFormatter(addon.expiryDate, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/"),
                        LangUtils.GetLocalizedServerString(addon.PlanName, addon.PlanNameAr),
                        addon.TotalAmount,
                        addon.IsRecurring,
                        addon.type,
                        BundleStatus.INACTIVE,
                        !addon.IsValid,
                        addon.ShowRenewOrCancel,
                        addon.ProductId,
                        HHelper.Instance.IsUnlimited(addon.Type, 0))
                    {
                        IsEndless = HHelper.Instance.IsEndless(addon.Type),
                        PriceAmountValue = addon.bundlePrice,
                        ExpiryDateLong = addon.expiryDate
                    };
                    dataModel.Addons.Add(addonSub);
                });
            });
        }

        /// <summary>
        /// Adds credit and balance rows for digital prepaid. Credit is set from
        /// NonRelatedProductBalances only when that list exists; otherwise it keeps its current
        /// value. Rows come from non-related, bonus and Others balances after
        /// HHelper.FilterPrepaidCreditBalances, and each balance gives an amount row plus an
        /// optional expiry row.
        /// </summary>
        private void FillDigitalPrepaidDetails(MyPlansDataModel dataModel, Matrixx20MxPlanData responseData)
        {
            if (responseData.NonRelatedProductBalances != null)
            {
                dataModel.Credit =
                    HHelper.Instance.GetPrepaidDigitalMainCredit(responseData.NonRelatedProductBalances);
            }

            dataModel.PrepaidDigitalPlanDetails = new FastObservableCollection<OoTitleValueInfoElement>();
            var index = 0;

            var matrixxPlanBalances = new List<Matrixx20MxBalance>();
            if (responseData.NonRelatedProductBalances != null)
            {
                matrixxPlanBalances.AddRange(responseData.NonRelatedProductBalances);
                // For digital and LTE digital prepaid users, the balance whose ResourceId equals
                // Globals.MAIN_CREDIT_BALANCE is taken out of the row list before filtering.
                if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    var mainCredit = matrixxPlanBalances.FirstOrDefault(addon => addon.ResourceId == Globals.MAIN_CREDIT_BALANCE);
                    matrixxPlanBalances.Remove(mainCredit);
                }
            }

            if (responseData.BonusBalances != null)
            {
                matrixxPlanBalances.AddRange(responseData.BonusBalances);
            }

            // Balances of every non-null Others bundle are added; bundles with a null balance list
            // are skipped.
            if (responseData.Others != null)
            {
                foreach (var matrixxMxBundle in responseData.Others)
                {
                    if (matrixxMxBundle != null && matrixxMxBundle.Balances != null)
                    {
                        matrixxPlanBalances.AddRange(matrixxMxBundle.Balances);

                    }
                }
            }
            // index counts balances, not rows, so a balance's amount row and expiry row share one
            // background. The first balance (index 0) is white, the second gray, the third white
            // again. A balance with EndTime 0 gets no expiry row.
            foreach (var balance in HHelper.Instance.FilterPrepaidCreditBalances(matrixxPlanBalances))
            {
                dataModel.PrepaidDigitalPlanDetails.Add(
                    GetPrepaidDigitalDetail(balance.Name, balance.AvailableAmount, index % 2 != 0, balance.ClassName));

                if (balance.EndTime != 0)
                {
                    dataModel.PrepaidDigitalPlanDetails.Add(
                        GetPrepaidDigitalDetail(balance.EndTime, index % 2 != 0));
                }

                index++;
            }
        }

        /// <summary>
        /// Passes the request to the broker and wraps the returned plan offers.
        /// </summary>
        public async Task<Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>> Matrixx20GetPreToPostCommunities(Matrixx20GetBundleCategoryRequest request)
        {
            var responseModel = new Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.Matrixx20GetPreToPostCommunities(request);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }
        /// <summary>
        /// Subscribes to a banner promotion through Matrixx20PlanBroker; SubscribePromotion sends
        /// the same model type through DataPlanBroker instead.
        /// </summary>
        public async Task<Matrixx20Response<SubscribeSpecialOfferResponse>> SubscribeToPromotionBanners(string bannerUrl, BannerSubscriptionRequestModel requestModel)
        {
            var responseModel = new Matrixx20Response<SubscribeSpecialOfferResponse>();
            try
            {

                var response = await Matrixx20PlanBroker.Instance.PerformSubscribeToBannerPromotions(bannerUrl, requestModel);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }
        /// <summary>
        /// Does the same for best-seller banners, using their own request model and broker call.
        /// </summary>
        public async Task<Matrixx20Response<SubscribeSpecialOfferResponse>> SubscribeToBestSellerPromotionBanners(string bannerUrl, BannerSubscriptionBestSellerRequestModel requestModel)
        {
            var responseModel = new Matrixx20Response<SubscribeSpecialOfferResponse>();
            try
            {

                var response = await Matrixx20PlanBroker.Instance.PerformSubscribeToBestSellerBannerPromotions(bannerUrl, requestModel);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }

        /// <summary>
        /// Accepts an inbox CVM offer identified by msisdn, offer id and event id.
        /// </summary>
        public async Task<Matrixx20Response<string>> Matrixx20AcceptCvmOffer(string msiddn, string offerId, string eventId)
        {
            var responseModel = new Matrixx20Response<string>();
            try
            {
                var request = new OneInboxAcceptRejectRequest(msiddn, offerId, eventId);
                var response = await Matrixx20PlanBroker.Instance.Matrixx20AcceptCvmOffer(request);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }

        /// <summary>
        /// Terminates a commitment for the selected number. The request takes sequenceNumber before
        /// transactionId, the reverse of this method's parameter order.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20CommitmentTerminateResponse>> CommitmentTerminate(string transactionId, string sequenceNumber)
        {
            var responseModel = new Matrixx20Response<Matrixx20CommitmentTerminateResponse>();
            try
            {
                var request = new Matrixx20CommitmentTerminateRequest(
                    UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, sequenceNumber, transactionId);
                var response = await Matrixx20PlanBroker.Instance.Matrixx20TerminateCommitment(request);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }
        /// <summary>
        /// Resolved from the SimpleIoc container during type initialization, so LanguageManager
        /// must be registered before this class is first used. It supplies plan labels, button
        /// texts and currency templates.
        /// </summary>
        private static LanguageManager _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();

        /// <summary>
        /// Builds the list of plans the user can switch to. EC users send a digital bundle-category
        /// request to the digital prepaid broker call for both postpaid and prepaid. Other users
        /// send the given request to the postpaid or prepaid community call. Base plans that show
        /// communities expand into one plan per community item, other base plans become a single
        /// zero-price plan, and an optional filter can then narrow the list.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedPlan>>> Matrixx20GetAvailableCommunities(
            Matrixx20GetBundleCategoryRequest request, SubscriptionType planType)
        {
            var responseModel = new Matrixx20Response<List<Matrixx20UnsubscribedPlan>>();
            try
            {
                // Fixed lines map to product type value 4, all other numbers to 0.
                ProductTypeEnum productType =
                    (ProductTypeEnum)(UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine ? 4 : 0);

                // These stay empty for non-EC users, while bundleOptionType is basePlan for
                // everyone.
                string expoGroupCode = string.Empty;
                string expoSubGroupCode = string.Empty;
                string bundleOptionType = ExpoGroupCodeEnum.basePlan.ToString();

                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
                    {
                        expoGroupCode = ExpoGroupCodeEnum.halaFixedLtePlans.ToString();
                        expoSubGroupCode = (planType == SubscriptionType.POSTPAID_DIGITAL) ? Matrixx20AddonTypeEnum.postpaidFixedPlans.ToString() : Matrixx20AddonTypeEnum.prepaidFixedPlans.ToString();
                    }
                    else
                    {

                        // On mobile, a PlanType of BASEPLAN_DATAONLY selects the dataOnly group
                        // code and any other value selects basePlan. The sub-group follows
                        // planType: postpaid or prepaid mobile plans.
                        expoGroupCode = (request.PlanType == "BASEPLAN_DATAONLY") ? ExpoGroupCodeEnum.dataOnly.ToString() : ExpoGroupCodeEnum.basePlan.ToString();
                        expoSubGroupCode = (planType == SubscriptionType.POSTPAID_DIGITAL) ? Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString() : Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString();
                    }
                }

                // Built on every call but read only by the EC paths below.
                var digitalPlanOfferRequest = new DigitalGetBundleCategoryPlan(OrderGroupTypeEnum.NEW_PLAN_SALE,
                     ActionReasonCodeEnum.acquisition, expoGroupCode, productType,
                     (planType == SubscriptionType.POSTPAID_DIGITAL) ? "Postpaid" : "Prepaid",
                     BsnFlowSpec.NEW_PLAN_SALE, true, expoSubGroupCode, null, bundleOptionType, UserManager.Instance.ActiveUser.Msisdn);

                List<Matrixx20BaseAvailableCommunitiesResponse> response;
                if (planType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        response = await Matrixx20PlanBroker.Instance.DigitalMatrixx20GetPrepaidAvailableCommunities(digitalPlanOfferRequest);
                    }
                    else
                    {
                        response = await Matrixx20PlanBroker.Instance.Matrixx20GetPostpaidAvailableCommunities(request);
                    }
                }
                else
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {
                        response = await Matrixx20PlanBroker.Instance.DigitalMatrixx20GetPrepaidAvailableCommunities(digitalPlanOfferRequest);
                    }
                    else
                    {
                        response = await Matrixx20PlanBroker.Instance.Matrixx20GetPrepaidAvailableCommunities(request);
                    }
                }



                var plans = new List<Matrixx20UnsubscribedPlan>();
                var finalPlans = new List<Matrixx20UnsubscribedPlan>();
                if (response != null)
                {
                    // Only base plans with ShowCommunityPlans set and a non-empty CommunityPlans
                    // list are expanded, and each community item inherits its base's
                    // ServiceClassId. Names use Arabic when SettingsManager.IsLTR is false and
                    // English otherwise; Guids go through GetName.
                    response.Where(b => b.ShowCommunityPlans && b.CommunityPlans != null && b.CommunityPlans.Count > 0).ToList().ForEach(basePlan =>
                    {
                        basePlan.CommunityPlans.ForEach(communityItem =>
                        {
                            var unsub = new Matrixx20UnsubscribedPlan
                            {
                                Id = communityItem.Id,
                                ServiceClassId = basePlan.ServiceClassId,
                                PlanName = !SettingsManager.IsLTR
                                    ? communityItem.BundleDisplayNameAr
                                    : communityItem.BundleDisplayNameEn,
                                PriceValue = communityItem.BundlePrice,
                                PricePeriodDisplay = string.Empty,
                                DetailsTitle = _languageManager.Language.Label.PlanDetails,
                                PlanCategory = communityItem.BundleCategory,
                                PlanSubCategory = communityItem.BundleSubCategory,
                                PlanConfName = communityItem.BundleConfigurationName,
                                ButtonText = _languageManager.Language.BtnLabel.IWantThis,
                                ByopVoiceSelectedIndex = 0,
                                ByopInternetSelectedIndex = 0,
                                IsTopSeller = communityItem.IsTopSeller,
                                VatPriceValue = communityItem.vatPrice,
                                TotalCheckoutPriceValue = communityItem.totalCheckoutPrice,
                                isVatIncluded = communityItem.isVatIncluded,
                                Guids=GetName(communityItem.Guids)
                            };
                            // Details replace the two-character sequence backslash-n with a real
                            // line break. When the item has application lists they are passed to
                            // GetPlanItems; otherwise an empty list is passed, so GetPlanItems
                            // always receives a non-null list.
                            if (communityItem.MatrixxData != null)
                            {
                                unsub.Details = !SettingsManager.IsLTR
                                    ? communityItem.MatrixxData?.DescriptionAr?.Replace("\\n", "\n")
                                    : communityItem.MatrixxData?.DescriptionEn?.Replace("\\n", "\n");
                                if (communityItem.applicationLists != null && communityItem.applicationLists.Count > 0)
                                {
                                    unsub.PlanItems = HHelper.Instance.GetPlanItems(
                                        communityItem.MatrixxData.BundleAttr, communityItem.applicationLists);
                                }
                                else
                                {
                                    unsub.PlanItems = HHelper.Instance.GetPlanItems(
                                   communityItem.MatrixxData.BundleAttr, new List<string>());
                                }
                                
                                unsub.OfferServices = communityItem.MatrixxData.TemplateAttr.OfferServices;
                            }

                            plans.Add(unsub);
                        });
                    });

                    // Base plans with ShowCommunityPlans false become one entry each, using
                    // ServiceClassId as Id, the community names and a price of 0. Plans with
                    // ShowCommunityPlans true but no community items produce no entry. All
                    // community entries come before these in the result.
                    response.Where(p => p.ShowCommunityPlans == false).ToList().ForEach(plan =>
                    {
                        var nonUnsub = new Matrixx20UnsubscribedPlan
                        {
                            Id = plan.ServiceClassId,
                            ServiceClassId = plan.ServiceClassId,
                            PlanName = !SettingsManager.IsLTR
                                ? plan.CommunityNameAr
                                : plan.CommunityNameEn,
                            PriceValue = 0,
                            DetailsTitle = _languageManager.Language.Label.PlanDetails,
                            PlanCategory = string.Empty,
                            PlanConfName = string.Empty,
                            ButtonText = _languageManager.Language.BtnLabel.IWantThis,
                            ByopVoiceSelectedIndex = 0,
                            ByopInternetSelectedIndex = 0,
                            IsTopSeller = false
                        };
                        plans.Add(nonUnsub);
                    });
                }
                // When Globals.NSBannerNavigation is set, only plans whose OfferServices contain
                // Globals.NSPlanOfferHammer are kept; plans with null or empty OfferServices are
                // dropped.
                if (Globals.NSBannerNavigation)
                {
                    foreach (var item in plans)
                    {
                        if (item.OfferServices != null && item.OfferServices.Count > 0 &&
                            item.OfferServices.Contains(Globals.NSPlanOfferHammer))
                        {
                            finalPlans.Add(item);
                        }
                    }
                }
                else
                {
                    finalPlans = plans;
                }

                return responseModel.SetSuccess(finalPlans);
            }
            catch (RequestError e)
            {
                return responseModel.SetError(e);
            }
        }
        /// <summary>
        /// Builds the same digital bundle-category request as Matrixx20GetAvailableCommunities and
        /// sends it to the post-login plans call for every user, EC or not. The incoming request is
        /// read only for its PlanType, and non-EC users send empty group codes.
        /// </summary>
        public async Task<Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>> GetPostLoginAvailablePlans(
    Matrixx20GetBundleCategoryRequest request, SubscriptionType planType)
        {
            var ooResponse = new Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>();
            var response = new List<B2B.DAL.Models.OBPlanOfferResponseModel>();
            try
            {
                ProductTypeEnum productType =
                    (ProductTypeEnum)(UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine ? 4 : 0);
                string expoGroupCode = string.Empty;
                string expoSubGroupCode = string.Empty;
                string bundleOptionType = ExpoGroupCodeEnum.basePlan.ToString();
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
                    {
                        expoGroupCode = ExpoGroupCodeEnum.halaFixedLtePlans.ToString();
                        expoSubGroupCode = (planType == SubscriptionType.POSTPAID_DIGITAL) ? Matrixx20AddonTypeEnum.postpaidFixedPlans.ToString() : Matrixx20AddonTypeEnum.prepaidFixedPlans.ToString();
                    }
                    else
                    {
                        expoGroupCode = (request.PlanType == "BASEPLAN_DATAONLY") ? ExpoGroupCodeEnum.dataOnly.ToString() : ExpoGroupCodeEnum.basePlan.ToString();
                        expoSubGroupCode = (planType == SubscriptionType.POSTPAID_DIGITAL) ? Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString() : Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString();
                    }
                }

                var digitalPlanOfferRequest = new DigitalGetBundleCategoryPlan(OrderGroupTypeEnum.NEW_PLAN_SALE,
                     ActionReasonCodeEnum.acquisition, expoGroupCode, productType,
                         (planType == SubscriptionType.POSTPAID_DIGITAL) ? "Postpaid" : "Prepaid",
                     BsnFlowSpec.NEW_PLAN_SALE, true, expoSubGroupCode, null, bundleOptionType, UserManager.Instance.ActiveUser.Msisdn);

                response = await Matrixx20PlanBroker.Instance.GetAvailablePostLoginPlans(digitalPlanOfferRequest);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }

        /// <summary>
        /// Passes the DoD request to the broker and wraps the returned plan offers.
        /// </summary>
        public async Task<Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>>
           GetDoDPostAvailablePlans(Matrixx20PlansDODRequest request)
        {
            var ooResponse = new Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>();
            var response = new List<B2B.DAL.Models.OBPlanOfferResponseModel>();
            try
            {
                response = await Matrixx20PlanBroker.Instance.GetAvailableDoDPlans(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError err)
            {
                return ooResponse.SetError(err);
            }
        }
        /// <summary>
        /// Picks one language from a name in the form first|second: English uses the first segment
        /// and any other language the last. "Alpha|Beta" gives "Alpha" in English and "Beta"
        /// otherwise, and "A|B|C" gives "A" or "C". A null or empty name, or one without a pipe,
        /// comes back unchanged.
        /// </summary>
        private string GetName(string name)
        {
            if (!string.IsNullOrEmpty(name) && name.Contains("|") && name.Contains("|"))
            {
                var names = name.Split('|').ToList();
                name = (Globals.ActiveLanguage.Equals(Language.ENGLISH)) ? names.FirstOrDefault() :names.LastOrDefault();
            }
            return name;
        }
        /// <summary>
        /// Builds one balance row. When className equals Globals.digitalMoreInternet, the amount is
        /// shown as ToReadableDataGrantValue(2) followed by its unit; otherwise it goes into the
        /// currency template, using the iOS variant on iOS. Gray rows use F2F2F2 for both value and
        /// background colors, other rows white.
        /// </summary>
        private OoTitleValueInfoElement GetPrepaidDigitalDetail(string name, string availableAmount, bool isGrayBackground, string className = "")
        {
            var valueInfoDescription = "";
            if (className == Globals.digitalMoreInternet)
            {
                valueInfoDescription = string.Format("{0} {1}", availableAmount.ToReadableDataGrantValue(2), availableAmount.ToReadableDataGrantUnit());
            }
            else
            {
                valueInfoDescription = string.Format(
                      Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                          ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                          : _languageManager.Language.Unit.OmrSymbolWithValue, availableAmount);
            }
            return new OoTitleValueInfoElement
            {
                ValueInfoTitle = name.GetLocalizedString(),
                ValueInfoDescription = valueInfoDescription,
                ValueInfoColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF",
                ValueInfoTitleColor = "#000000",
                ValueInfoDescriptionColor = "#000000",
                BackgroundColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF"
            };
        }

        /// <summary>
        /// B2B variant: the amount always uses the currency template, and the name is shown as
        /// given, without localization.
        /// </summary>
        private OoTitleValueInfoElement GetPrepaidB2BDetail(string name, string availableAmount, bool isGrayBackground)
        {

            var valueInfoDescription = string.Format(
                      Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                          ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                          : _languageManager.Language.Unit.OmrSymbolWithValue, availableAmount);

            return new OoTitleValueInfoElement
            {
                ValueInfoTitle = name,
                ValueInfoDescription = valueInfoDescription,
                ValueInfoColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF",
                ValueInfoTitleColor = "#000000",
                ValueInfoDescriptionColor = "#000000",
                BackgroundColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF"
            };
        }


        /// <summary>
        /// Expiry row: the end time's date and time joined by PclConstants.COMMA, shown in gray
        /// text under the localized ExpiryDate label. The background follows isGrayBackground,
        /// matching the amount row it follows.
        /// </summary>
        private OoTitleValueInfoElement GetPrepaidDigitalDetail(long endTime, bool isGrayBackground)
        {
            var dateString = DateUtils.DatetimeFormatter(endTime, DateUtils.DateFormats.DAY2_MONTH_YEAR, "/");
            var timeString = DateUtils.GetTimeFromDate(endTime);
            var valueInfoString =
                string.Format(
                    dateString + PclConstants.COMMA + timeString);

            return new OoTitleValueInfoElement
            {
                ValueInfoTitle = _languageManager.Language.Label.ExpiryDate,
                ValueInfoDescription = valueInfoString,
                ValueInfoColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF",
                ValueInfoTitleColor = "#7A7A7A",
                ValueInfoDescriptionColor = "#7A7A7A",
                BackgroundColor = isGrayBackground ? "#F2F2F2" : "#FFFFFF"
            };
        }

        /// <summary>
        /// POSTPAID_DIGITAL numbers cancel through CancelPostpaidCommunity, passing CatalogItemId
        /// as the product serial number together with ResourceId. All other numbers unsubscribe
        /// through UnsubscribeBundleManagerPlan with the msisdn, catalog item id and plan name.
        /// Those calls return their own error responses.
        /// </summary>
        public async Task<Matrixx20Response<string>> CancelPlanSubscription(Matrixx20SubscribedPlan subscribedActionPlan)
        {
            var ooResponse = new Matrixx20Response<string>();
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    return await CancelPostpaidCommunity(subscribedActionPlan.CatalogItemId, subscribedActionPlan.ResourceId);
                }
                var request = new UnSubscribeBundleManagerPlan(
                    UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    subscribedActionPlan.CatalogItemId,
                    subscribedActionPlan.PlanName
                );
                return await this.UnsubscribeBundleManagerPlan(request);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Sends the banner subscription through DataPlanBroker and wraps the offer response.
        /// </summary>
        public async Task<Matrixx20Response<SubscribeSpecialOfferResponse>> SubscribePromotion(string bannerURL, BannerSubscriptionRequestModel requestModel)
        {
            var ooResponse = new Matrixx20Response<SubscribeSpecialOfferResponse>();

            try
            {

                var response = await new DataPlanBroker().PerformSubscribeToBannerPromotions(bannerURL, requestModel);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// EC users unsubscribe through a digital add-on request built from bundleCategory; for LTE
        /// numbers the msisdn is repeated as the last argument, otherwise an empty string is used.
        /// Non-EC users send the model unchanged to the legacy endpoint.
        /// </summary>
        public async Task<Matrixx20Response<string>> UnsubscribeBundleManagerPlan(UnSubscribeBundleManagerPlan model)
        {
            var ooResponse = new Matrixx20Response<string>();

            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {
                    var request = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE ? new Digital.Models.DigitalAddonSubscriptionRequestModel(
                        UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                        model.bundleCategory,
                        false, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn) : new Digital.Models.DigitalAddonSubscriptionRequestModel(
                     UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                     model.bundleCategory,
                     false, "");
                    var digitalResponse = await new DataPlanBroker().DigitalPerformUnsubscribeBundleManagerPlan(request);
                    return ooResponse.SetSuccess(digitalResponse);
                }
                else
                {
                    var response = await new DataPlanBroker().PerformUnsubscribeBundleManagerPlan(model);
                    return ooResponse.SetSuccess(response);
                }
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Cancels a postpaid community by sending a single order item with status CANCEL for the
        /// selected number.
        /// </summary>
        public async Task<Matrixx20Response<string>> CancelPostpaidCommunity(string productSerialNumber, string resourceID)
        {
            var ooResponse = new Matrixx20Response<string>();

            try
            {
                var request = new SubscribeToPostpaidCommunity
                {
                    msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    orderItems = new List<Legacy.BL.Models.OrderItem>
                    {
                        new Legacy.BL.Models.OrderItem
                        {
                            ProductSerialNumber = productSerialNumber,
                            ResourceID = resourceID,
                            Status = OrderTypeEnum.CANCEL.ToString()
                        }
                    }
                };

                var response = await new DataPlanBroker().SubscribePostpaidCommunity(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Maps the available offerings into plans. The price is cast to float, the details text
        /// follows the layout direction, and the plan type comes from HHelper.GetPlanType on
        /// PaymentType.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20UnsubscribedPlan>>> GetAvailableOfferings()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedPlan>>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.GetAvailableOfferings();

                var plans = new List<Matrixx20UnsubscribedPlan>();
                response.ForEach(communityItem =>
                {
                    var unsub = new Matrixx20UnsubscribedPlan
                    {
                        Id = communityItem.Id,
                        PlanName = !SettingsManager.IsLTR
                            ? communityItem.BundleDisplayNameAr
                            : communityItem.BundleDisplayNameEn,
                        PriceValue = (float)communityItem.BundlePrice,
                        PricePeriodDisplay = string.Empty,
                        DetailsTitle = _languageManager.Language.Label.PlanDetails,
                        Details = !SettingsManager.IsLTR
                            ? communityItem.MatrixxData.DescriptionAr
                            : communityItem.MatrixxData.DescriptionEn,
                        ButtonText = _languageManager.Language.BtnLabel.IWantThis,
                        ByopVoiceSelectedIndex = 0,
                        ByopInternetSelectedIndex = 0,
                        IsTopSeller = communityItem.IsTopSeller,
                        ValidityPeriod = communityItem.ValidityPeriod
                    };

                    unsub.PlanSubscriptionType = HHelper.Instance.GetPlanType(communityItem.PaymentType);
                    if (response.FirstOrDefault().applicationLists != null && response.FirstOrDefault().applicationLists.Count > 0)
                    {
                        unsub.PlanItems = HHelper.Instance.GetPlanItems(
                            communityItem.MatrixxData.BundleAttr, communityItem.applicationLists);

                    }
                    else
                    {
                        unsub.PlanItems = HHelper.Instance.GetPlanItems(
                            communityItem.MatrixxData.BundleAttr, new List<string>());
                    }
                    plans.Add(unsub);
                });

                return ooResponse.SetSuccess(plans);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Requests onboarding plans for one subscription type. The value 51 selects the visitor
        /// pack group code and any other value basePlan. The value 49 selects the Postpaid type and
        /// the postpaid mobile sub-group; any other value selects Prepaid.
        /// </summary>
        public async Task<Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>> GetAvailableOBPlans(long subscriptionType)
        {
            List<long> answers = new List<long>();
            answers.Add(subscriptionType);
            var request = new Matrixx20AvailableOfferingsRequest
            {
                Answers = answers,
                bundleCategoryFilter = "ALL",
                onboardingToken = OnBoardingDataManager.Instance.OnboardingToken
            };

            var ooResponse = new Matrixx20Response<List<B2B.DAL.Models.OBPlanOfferResponseModel>>();
            try
            {
                var digitalPlanOfferRequest = new DigitalGetBundleCategoryPlan(OrderGroupTypeEnum.REAL_SALE,
               ActionReasonCodeEnum.acquisition, (answers[0] == 51) ? ExpoGroupCodeEnum.visitorPackPlans.ToString() : ExpoGroupCodeEnum.basePlan.ToString(), ProductTypeEnum.Mobile,
               (answers[0] == 49) ? "Postpaid" : "Prepaid",
               BsnFlowSpec.MAIN_ORDER, false, (answers[0] == 49) ? Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString() : Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString(),
               ExpoGroupCodeEnum.basePlan.ToString(), ExpoGroupCodeEnum.basePlan.ToString(), "", false);
                var response = await Matrixx20PlanBroker.Instance.GetAvailableOBPrepaidPlans(digitalPlanOfferRequest);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Fetches B2B prepaid plans with no request arguments and wraps them.
        /// </summary>
        public async Task<Matrixx20Response<List<B2B.DAL.Models.B2BPlanOfferResponseModel>>> GetAvailableB2BPrepaidPlans()
        {
            var ooResponse = new Matrixx20Response<List<B2B.DAL.Models.B2BPlanOfferResponseModel>>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.GetAvailableB2BPrepaidPlans();

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }


        /// <summary>
        /// Passes the track-orders request through and wraps the ticket history list.
        /// </summary>
        public async Task<Matrixx20Response<List<RetrieveTicketHistoryResponseModel>>> DigitalRetrieveTicketHistory(DigitalTrackOrdersListRequst requestModel)
        {
            var ooResponse = new Matrixx20Response<List<RetrieveTicketHistoryResponseModel>>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.DigitalRetrieveTicketHistory(requestModel);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Checks LTE voice status for fdn and returns the broker's boolean.
        /// </summary>
        public async Task<Matrixx20Response<bool>> CheckLTEVoiceStatus(string fdn)
        {
            var ooResponse = new Matrixx20Response<bool>();
            var requestModel = new CheckVoiceAdditionRequest(fdn);
            try
            {
                var response = await Matrixx20PlanBroker.Instance.CheckDigitalLTEVoiceStatus(requestModel);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Passes the benefits request through and wraps the reply.
        /// </summary>
        public async Task<Matrixx20Response<GetBenefitsResponse>> GetBenefits(GetBenefitsRequest request)
        {
            var ooResponse = new Matrixx20Response<GetBenefitsResponse>();
            try
            {
                var response = await Matrixx20PlanBroker.Instance.GetBenefits(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// Wraps each inbox message in a OneInboxPromotion. A null broker response gives a null
        /// list, which is still returned as success.
        /// </summary>
        public async Task<Matrixx20Response<List<Selfcare.BL.Models.OneInboxPromotion>>> GetInboxPromotions()
        {
            var ooResponse = new Matrixx20Response<List<Selfcare.BL.Models.OneInboxPromotion>>();
            try
            {
                var request = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                var response = await new CommonBroker().InboxGetPrmotions(request);
                var infoMessages = response?.Select(message => new Selfcare.BL.Models.OneInboxPromotion(message)).ToList();
                return ooResponse.SetSuccess(infoMessages);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// During onboarding or MNP onboarding, as flagged in Globals, the onboarding specification
        /// call is used; otherwise the regular one.
        /// </summary>
        public async Task<Matrixx20Response<List<PlanCatalogue>>> GetPlanSpecification(Matrixx20PlanSelectionRequest request)
        {
            var ooResponse = new Matrixx20Response<List<PlanCatalogue>>();
            var response = new List<PlanCatalogue>();
            try
            {
                if (Globals.IsInTheOnboarding || Globals.IsInMNPOnboarding)
                {
                    response = await Matrixx20PlanBroker.Instance.GetOBPlanSpecification(request);
                }
                else
                {
                    response = await Matrixx20PlanBroker.Instance.GetPlanSpecification(request);
                }
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }

        /// <summary>
        /// The initial empty instance is replaced by the broker result before it is returned.
        /// </summary>
        public async Task<Matrixx20Response<IdentitySelectionOptions>> GetIdentitySelectionOptions(Matrixx20IdentitySelectionRequest request)
        {
            var ooResponse = new Matrixx20Response<IdentitySelectionOptions>();
            var response = new IdentitySelectionOptions();
            try
            {
                response = await Matrixx20PlanBroker.Instance.GetIdentitySelectionOptions(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }
        /// <summary>
        /// As in GetIdentitySelectionOptions, the placeholder instance is replaced by the broker
        /// result for the civil id request.
        /// </summary>
        public async Task<Matrixx20Response<IdentitySelectionCivilIdResponse>> GetIdentityCivilID(Matrixx20IdentityCivilIDRequest request)
        {
            var ooResponse = new Matrixx20Response<IdentitySelectionCivilIdResponse>();
            var response = new IdentitySelectionCivilIdResponse();
            try
            {
                response = await Matrixx20PlanBroker.Instance.GetIdentityCivilID(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }

        }
    }

}
