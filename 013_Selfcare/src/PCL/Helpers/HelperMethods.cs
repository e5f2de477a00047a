/*
 * Static helpers that screens call to decide which digital mobile banners and offers apply, fetch
 * specific add-on bundles from the Matrixx20 add-on manager, build the content shown after a
 * payment, and map card types to icons and colours. Most checks read the selected number from
 * UserManager.Instance.ActiveUser. They wrap their work in try/catch blocks with empty handlers,
 * so an exception yields the method's default result: false, null or NotApplicable.
 * CheckIfDataOnlyBasePlan fills a static flag that IsDataOnlyBasePlan reads later.
 * GetSImExpiryText and CheckForExpatPlanUser write values to Globals.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.CymevikData.Matrixx20.Common;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.Helpers
{
    /// <summary>
    /// Every member is static, so the one field below is shared by all callers, numbers and
    /// screens.
    /// </summary>
    public static class HelperMethods
    {
        /// <summary>
        /// Written only by CheckIfDataOnlyBasePlan and read by IsDataOnlyBasePlan. It keeps its
        /// last value until the next successful check, so switching numbers without a new check
        /// leaves the previous number's result in place.
        /// </summary>
        private static bool _isDataOnlyBasePlan;

        /// <summary>
        /// Walks the device-offer balances in a fixed order and returns Eligible, Renew or
        /// NotApplicable. Example: an unexpired offer with a grant balance of "0" and a 30-day
        /// tracker expiring tomorrow gives Eligible. With the tracker already expired and an
        /// eligibility balance of "2" it gives Renew; with "0.5" it gives NotApplicable.
        /// </summary>
        public static PCL.Legacy.BL.Enum.DeviceOfferState DeviceOfferVisibility(HomeDataModel<MxPrepaidData> mxHomeData)
        {
            //Check if device offer is applicable or not
            PCL.Legacy.BL.Enum.DeviceOfferState isVisible = PCL.Legacy.BL.Enum.DeviceOfferState.NotApplicable;

            // Any exception ends here and the method returns the NotApplicable default. Examples
            // are a missing MiniBillData or a non-numeric eligibility amount in double.Parse.
            try
            {
                // Only prepaid digital numbers in the MOBILE family can have the offer; every
                // other combination stays NotApplicable.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                        SubscriptionType.PREPAID_DIGITAL &&
                    UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily == ProductFamily.MOBILE)
                {
                    // The offer plan is found among the Others bundles by comparing CatalogItemId
                    // with the configured device-offer catalog id as a string.
                    var deviceOfferPlan = mxHomeData.MiniBillData.Others
                        .FirstOrDefault(q => q.CatalogItemId == Globals.DeviceOfferCtlgItemID.ToString());
                    // The property pattern requires a non-null plan with a non-null ExpireDate
                    // before the expiry is compared with the local clock. An expired plan keeps
                    // NotApplicable.
                    if (deviceOfferPlan is { ExpireDate: { } } && deviceOfferPlan.ExpireDate >= DateTime.Now)
                    {
                        //if its applicable then check whether to show congratulations or claimgift or renewgift
                        var devOfferGrantBalance =
                            deviceOfferPlan.balances.FirstOrDefault(q =>
                                q.TemplateId == Globals.DeviceOffer_OfferBalanceTemplateId);

                        if (devOfferGrantBalance != null)
                        {
                            // When the amount is not numeric, TryParse leaves availableGrant at 0,
                            // so the code goes on to the claim and renew checks as if no grant
                            // were left.
                            double.TryParse(devOfferGrantBalance.AvailableAmount, out var availableGrant);
                            // A positive remaining grant is reported as NotApplicable, the same
                            // value the method returns when there is no offer at all.
                            if (availableGrant > 0)
                            {
                                //Congratulation flow
                                isVisible = PCL.Legacy.BL.Enum.DeviceOfferState.NotApplicable;
                            }
                            else
                            {
                                //check if within 30 days period
                                var thirtyDaysTracker =
                                    deviceOfferPlan.balances.FirstOrDefault(q =>
                                        q.TemplateId == Globals.DeviceOffer_30DaysTrackerTemplateId);
                                // The tracker balance's expiry string is converted by
                                // DateUtils.GetDateTime. While that date lies in the future, the
                                // user is inside the claim window.
                                if (thirtyDaysTracker != null &&
                                    DateUtils.GetDateTime(thirtyDaysTracker.ExpiryOrRenewalDate) >= DateTime.Now)
                                {
                                    //Claims gift flow
                                    isVisible = PCL.Legacy.BL.Enum.DeviceOfferState.Eligible;
                                }
                                else
                                {
                                    //check if eligibility grant is still greater than 1
                                    //Renew gift flow
                                    var renewDevOfferGrant =
                                        deviceOfferPlan.balances.FirstOrDefault(q =>
                                            q.TemplateId == Globals.DeviceOffer_EligibilityTemplateId);
                                    // Renewal needs at least one whole unit of eligibility. Unlike
                                    // the grant check above, double.Parse throws on text that is
                                    // not a number.
                                    if (renewDevOfferGrant != null && double.Parse(renewDevOfferGrant.AvailableAmount) >= 1)
                                    {
                                        isVisible = PCL.Legacy.BL.Enum.DeviceOfferState.Renew;
                                    }
                                    else
                                    {
                                        //no grant available
                                        isVisible = PCL.Legacy.BL.Enum.DeviceOfferState.NotApplicable;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return isVisible;
        }

        /// <summary>
        /// True only for prepaid or postpaid digital numbers in the MOBILE family. Any exception
        /// while reading the selected number gives false. The condition is the same as in
        /// SuperData_BannerVisibility and CheckIfMatrixMobile.
        /// </summary>
        public static bool UnlimitedVoice_BannerVisibility()
        {
            var isVisible = false;
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                        SubscriptionType.PREPAID_DIGITAL ||
                    UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily ==
                        ProductFamily.MOBILE)
                    {
                        isVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return isVisible;
        }

        /// <summary>
        /// Same rule as UnlimitedVoice_BannerVisibility: prepaid or postpaid digital plus MOBILE,
        /// with any exception turned into false.
        /// </summary>
        public static bool SuperData_BannerVisibility()
        {
            var isVisible = false;
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                        SubscriptionType.PREPAID_DIGITAL ||
                    UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL)
                {
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily ==
                        ProductFamily.MOBILE)
                    {
                        isVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }

            return isVisible;
        }

        /// <summary>
        /// Asks the add-on manager for the voice add-ons offered to the selected number. It returns
        /// the one whose Id matches either the prepaid or the postpaid unlimited-voice catalog id.
        /// It returns null when nothing matches or any step throws.
        /// </summary>
        public static async Task<Matrixx20UnsubscribedAddon?> GetUnlimitedVoiceBundle()
        {
            Matrixx20UnsubscribedAddon? unlimitedVoiceAddOn = null;
            var numberObj = UserManager.Instance.ActiveUser.GetSelectedNumber();
            try
            {
                // The attribute keys depend on the subscription type. The first entry typed Voice
                // supplies both the add-on type and the Item1 key passed to the bundle request.
                var addonsAttributeKeys =
                    Matrixx20AddonsLogic.GetAddonsAttributeKeys(numberObj.SubscriptionType);
                var unlimitedVoiceAddOnTuple =
                    addonsAttributeKeys.Where(obj => obj.Item2 == Matrixx20AddonTypeEnum.Voice).FirstOrDefault();
                var subType = numberObj.SubscriptionType;
                // EC users get the addon expo group and everyone else gets halaSIMPlans. The
                // request type is Prepaid only for PREPAID_DIGITAL, so every other subscription
                // type is sent as Postpaid.
                var bundleCategoryPlan = new DigitalGetBundleCategoryPlan(
                            OrderGroupTypeEnum.NEW_PLAN_SALE,
                            ActionReasonCodeEnum.addon,
                            UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? ExpoGroupCodeEnum.addon.ToString() : ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                            ProductTypeEnum.Mobile,
                            subType ==  SubscriptionType.PREPAID_DIGITAL ? Selfcare.PCL.CymevikData.Enums.RequestTypeEnum.Prepaid.ToString() : Selfcare.PCL.CymevikData.Enums.RequestTypeEnum.Postpaid.ToString(),
                            BsnFlowSpec.ADD_ON,
                            true,
                            unlimitedVoiceAddOnTuple.Item2.ToString(), numberObj.Msisdn
                        );
                var response = await Matrixx20AddonManager.Instance.Matrixx20GetAvailableBundles(
                    numberObj.Msisdn,
                    unlimitedVoiceAddOnTuple.Item2,
                    numberObj.SubscriptionType,
                    unlimitedVoiceAddOnTuple.Item1,
                    
                    digitalRequest: bundleCategoryPlan);

                // Both catalog ids are tested whatever the subscription type, and the first
                // matching entry in response order wins.
                unlimitedVoiceAddOn = response.Result
                    .Where(a => a.Id == Globals.UnlimitedVoiceBundlePrepaidCatelogItemId.ToString()
                    || a.Id == Globals.UnlimitedVoiceBundlePostpaidCatelogItemId.ToString()).FirstOrDefault();
            }
            catch (Exception ex)
            {
            }

            return unlimitedVoiceAddOn;
        }

        /// <summary>
        /// Same flow as GetUnlimitedVoiceBundle, but for the Data add-on type, matching the prepaid
        /// or postpaid super-data catalog id. It returns null on no match or any exception.
        /// </summary>
        public static async Task<Matrixx20UnsubscribedAddon?> GetSuperDataBundle()
        {
            Matrixx20UnsubscribedAddon? superDataAddOn = null;
            var numberObj = UserManager.Instance.ActiveUser.GetSelectedNumber();
            try
            {
                var addonsAttributeKeys =
                    Matrixx20AddonsLogic.GetAddonsAttributeKeys(numberObj.SubscriptionType);
                // The first key whose Item2 is Data drives both the request object and the manager
                // call.
                var superDataAddOnTuple =
                    addonsAttributeKeys.Where(obj => obj.Item2 == Matrixx20AddonTypeEnum.Data).FirstOrDefault();
                var subType = numberObj.SubscriptionType;
                var bundleCategoryPlan = new DigitalGetBundleCategoryPlan(
                    OrderGroupTypeEnum.NEW_PLAN_SALE,
                    ActionReasonCodeEnum.addon,
                    UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? ExpoGroupCodeEnum.addon.ToString() : ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                    ProductTypeEnum.Mobile,
                    subType ==  SubscriptionType.PREPAID_DIGITAL ? Selfcare.PCL.CymevikData.Enums.RequestTypeEnum.Prepaid.ToString() : Selfcare.PCL.CymevikData.Enums.RequestTypeEnum.Postpaid.ToString(),
                    BsnFlowSpec.ADD_ON,
                    true,
                    superDataAddOnTuple.Item2.ToString(), numberObj.Msisdn
                );
                var response = await Matrixx20AddonManager.Instance.Matrixx20GetAvailableBundles(
                    numberObj.Msisdn,
                    superDataAddOnTuple.Item2,
                    numberObj.SubscriptionType,
                    superDataAddOnTuple.Item1,
                    
                    digitalRequest: bundleCategoryPlan);

                // Takes the first entry, in response order, whose Id equals either super-data
                // catalog id.
                superDataAddOn = response.Result
                    .Where(a =>
                        a.Id == Globals.SuperdataBundlePrepaidCatelogItemId.ToString()
                        || a.Id == Globals.SuperDataBundlePostpaidCatelogItemId.ToString())
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
            }

            return superDataAddOn;
        }

        /// <summary>
        /// Narrower than the other banner checks: only prepaid digital MOBILE numbers qualify, and
        /// an exception yields false.
        /// </summary>
        public static bool NS12BAnnerVisibility()
        {
            var isVisible = false;
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                        SubscriptionType.PREPAID_DIGITAL &&
                    UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily ==
                    ProductFamily.MOBILE)
                {
                    isVisible = true;
                }
            }
            catch (Exception ex)
            {
            }

            return isVisible;
        }

        /// <summary>
        /// Unlike the banner checks, this has no try/catch, so an exception from reading the user
        /// or the selected number reaches the caller.
        /// </summary>
        public static bool CheckIfMatrixMobile()
        {
            return (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.PREPAID_DIGITAL ||
                    UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                    SubscriptionType.POSTPAID_DIGITAL) &&
                   UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily ==
                   ProductFamily.MOBILE;
        }

        /// <summary>
        /// Builds the result-screen model in this order: copy the flow flags, resolve the language
        /// strings, then choose title, description and image. A successful recharge with gifts
        /// switched on tries a random gift. A direct-debit success gets its own text, and other
        /// successes go through SuccessHeaderdescription. A failure gets the failure texts and
        /// image, and an exception inside the try also falls back to SuccessHeaderdescription.
        /// </summary>
        public static async Task<SuccessCallbackModel> GetTransactionModel(
            RechargeCallbackModel rechargeCallbackModel)
        {
            // The flow flags are copied before the try, so they are set on the returned model
            // whichever branch runs later.
            var callbackModel = new SuccessCallbackModel();
            callbackModel.IsQuickPaymentFlow = rechargeCallbackModel.IsQuickPaymentFlow;
            callbackModel.IsDirectDebitFlow = rechargeCallbackModel.IsDirectDebitFlow;
            callbackModel.paymentStatus = rechargeCallbackModel.IsSuccess;
            callbackModel.IsRechargePaymentFlow = rechargeCallbackModel.IsRechargePaymentFlow;
            callbackModel.IsOTTFlow = rechargeCallbackModel.IsOTTFlow;
            callbackModel.IsSuccess = rechargeCallbackModel.IsSuccess;
            callbackModel.IsInvoicePaymentFlow = rechargeCallbackModel.IsInvoicePaymentFlow;
            callbackModel.Is5GFlow = rechargeCallbackModel.Is5GFlow;
            callbackModel.IsSuccess = rechargeCallbackModel.IsSuccess;
            callbackModel.IsFiberFlow = rechargeCallbackModel.IsFiberFlow;
            LanguageManager? _languageManager = null;
            // The language manager is optional in the container; when it is not registered, the
            // variable stays null.
            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
            {
                _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
            }

            try
            {
                if (rechargeCallbackModel != null && rechargeCallbackModel.IsSuccess)
                {
                    callbackModel.ImageName = Resources.PclImages.RechargeSuccess.RechargeSuccessImage;
                    callbackModel.Msisdn = rechargeCallbackModel.Msisdn;

                    // The gift lookup runs only when the global switch is exactly 1 and the
                    // transaction is a RECHARGE. Any other case goes on to the direct-debit or
                    // generic branch.
                    if (Globals.isAppRechargeGiftEnabled == 1 && rechargeCallbackModel.TransactionType ==
                        BeginPaymentTransactionRequest.TransactionType.RECHARGE)
                    {
                        callbackModel.Title = _languageManager.Language.Title.Success;
                        callbackModel.Description = string.Format(_languageManager.Language.Label.PaymentSuccesfullTextLabel,
                            rechargeCallbackModel.Msisdn,
                            rechargeCallbackModel.Amount);
                        // The gift request is keyed by the payment's transaction id, amount and
                        // number.
                        var randomGift = await AppRechargeGiftsManager.GetRandomGiftBundle(
                            rechargeCallbackModel.TransactionId,
                            rechargeCallbackModel.Amount, rechargeCallbackModel.Msisdn);

                        if (randomGift != null)
                        {
                            // A gift counts as available only when it carries a non-empty
                            // GiftTransactionId. A returned gift with an empty id still switches
                            // the title to Congratulations but takes the no-gift description
                            // branches.
                            callbackModel.IsGiftAvailable = randomGift != null &&
                                                            !String.IsNullOrEmpty(randomGift.GiftTransactionId);
                            callbackModel.Module = ModuleType.APP_RECHARGE;
                            callbackModel.Title = _languageManager.Language.Label.Congratulations;
                            callbackModel.GiftType = randomGift.GiftType;
                            callbackModel.GiftDisplayDescription = randomGift.DisplayDescription;
                            callbackModel.GiftTransactionId = randomGift.GiftTransactionId;
                            
                            // Description choice, first match wins: a gift with legacy/digital
                            // prepaid or LTE prepaid uses RechargeSuccessTextLabel, and a gift
                            // with postpaid uses the with-gift payment text. Without a gift,
                            // prepaid gets the no-gift recharge text and postpaid the plain
                            // payment text. Any other number gets the with-gift text when a gift
                            // exists, otherwise the plain payment text.
                            if (callbackModel.IsGiftAvailable && (UserManager.Instance.ActiveUser.GetSelectedNumber()
                                    .IsLegacyOrDigitalPrepaid || (UserManager.Instance.ActiveUser.GetSelectedNumber()
                                    .IsLTE && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                                        SubscriptionType.PREPAID)))
                            {
                                callbackModel.Description = string.Format(
                                    _languageManager.Language.Label.RechargeSuccessTextLabel,
                                    rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                            }
                            else if (callbackModel.IsGiftAvailable &&  UserManager.Instance.ActiveUser.GetSelectedNumber()
                                         .IsLegacyOrDigitalPostpaid)
                            {
                                callbackModel.Description = string.Format(
                                    _languageManager.Language.Label.PaymentSuccesfullwithGiftTextLabel,
                                    rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                            }
                            else if (!callbackModel.IsGiftAvailable && UserManager.Instance.ActiveUser
                                         .GetSelectedNumber().IsLegacyOrDigitalPrepaid)
                            {
                                callbackModel.Description = string.Format(
                                _languageManager.Language.Label.RechargeSuccessNoGiftTextLabel,
                                rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                            }
                            else if (!callbackModel.IsGiftAvailable && UserManager.Instance.ActiveUser
                                         .GetSelectedNumber().IsLegacyOrDigitalPostpaid)
                            {
                                callbackModel.Description = string.Format(
                                    _languageManager.Language.Label.PaymentSuccesfullTextLabel,
                                    rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                            }
                            else if (callbackModel.IsGiftAvailable)
                            {
                                callbackModel.Description = string.Format(
                                    _languageManager.Language.Label.PaymentSuccesfullwithGiftTextLabel,
                                    rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                            }
                            else
                            {
                                callbackModel.Description = string.Format(_languageManager.Language.Label.PaymentSuccesfullTextLabel,
                                    rechargeCallbackModel.Msisdn,
                                    rechargeCallbackModel.Amount);
                            }

                            // For OTT flows the description chosen above is replaced by the
                            // no-gift prepaid text or the plain postpaid text, or kept for other
                            // number types. The VAS subscription text is then appended after a
                            // space.
                            if (rechargeCallbackModel.IsOTTFlow)
                            {
                                if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid)
                                {
                                    callbackModel.Description = string.Format(
                                        _languageManager.Language.Label.RechargeSuccessNoGiftTextLabel,
                                        rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                                }
                                else if (UserManager.Instance.ActiveUser.GetSelectedNumber()
                                         .IsLegacyOrDigitalPostpaid)
                                {
                                    callbackModel.Description = string.Format(
                                        _languageManager.Language.Label.PaymentSuccesfullTextLabel,
                                    rechargeCallbackModel.Msisdn, rechargeCallbackModel.Amount);
                                }
                                callbackModel.Description = callbackModel.Description + " " +
                                                            rechargeCallbackModel.VasSubscriptionText;
                            }
                        }
                        else
                        {
                            // No gift came back, so title and description come from the
                            // transaction-type mapping instead.
                            SuccessHeaderdescription(rechargeCallbackModel, callbackModel, _languageManager);
                        }
                    }
                    else if (rechargeCallbackModel.IsDirectDebitFlow)
                    {
                        // Reached only when the gift branch does not apply. The text is formatted
                        // with the selected number's Msisdn, not the callback's.
                        callbackModel.Title = _languageManager.Language.Label.SuccessFullyEnabled ;
                        callbackModel.Description = string.Format(_languageManager.Language.Label.DirectDebitEnabledText, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                    }
                    else
                    {
                        SuccessHeaderdescription(rechargeCallbackModel, callbackModel, _languageManager);
                    }
                }
                else
                {
                    // A failure, or a null callback, gets fixed failure texts and image; no gift
                    // text or OTT suffix is added.
                    callbackModel.Description = _languageManager.Language.Label.FailureDescriptionLabel;
                    callbackModel.Title = _languageManager.Language.Label.FailureTitle;
                    callbackModel.ImageName = Resources.PclImages.RechargeSuccess.RechargeFailureImage;
                }
            }
            catch (RequestError requestError)
            {
                // Both request errors and other exceptions keep the fields already set and
                // overwrite title and description with the transaction-type mapping.
                SuccessHeaderdescription(rechargeCallbackModel, callbackModel, _languageManager);
            }
            catch (Exception e)
            {
                SuccessHeaderdescription(rechargeCallbackModel, callbackModel, _languageManager);
            }

            return callbackModel;
        }

        /// <summary>
        /// True when at least one plan has a productOfferVersion other than "SHABABIAH_MIX".
        /// Example: a list holding only that version gives false, and adding one other plan gives
        /// true. A null list gives false through the null-conditional count.
        /// </summary>
        public static bool IsBasePlanAvailable(List<MxBundle>? plans)
        {
            var isBasePlanAvailable = false;
            try
            {
                if (plans?.Where(p => p.productOfferVersion != "SHABABIAH_MIX")?.Count() > 0)
                    isBasePlanAvailable = true;
            }
            catch (Exception e)
            {
            }

            return isBasePlanAvailable;
        }

        /// <summary>
        /// Sets the shared flag to true when any active base-plan bundle has an offerSubType of
        /// "DATAONLY", compared after upper-casing. A null bundle list makes the flag false. An
        /// exception, such as one from a null offerSubType, leaves the previous value.
        /// </summary>
        public static void CheckIfDataOnlyBasePlan(MxPostpaidData homeData)
        {
            try
            {
                _isDataOnlyBasePlan = homeData.BasePlanBundles?.Where(item =>
                    item.offerSubType.ToUpper() == "DATAONLY" && item.IsActive)?.Count() > 0;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Combines the cached flag with a live check that the current number is postpaid digital,
        /// so a prepaid number reads false whatever the flag holds.
        /// </summary>
        public static bool IsDataOnlyBasePlan()
        {
            return UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType ==
                   SubscriptionType.POSTPAID_DIGITAL && _isDataOnlyBasePlan;
        }

        /// <summary>
        /// Maps the transaction type to title and description. RECHARGE, 5G activation, 5G bonus
        /// subscription (which also sets Mode to OTHER) and fiber activation each have their own
        /// texts. Every other type gets the bill-payment success texts.
        /// </summary>
        private static void SuccessHeaderdescription(RechargeCallbackModel rechargeCallbackModel,
            SuccessCallbackModel callbackModel, LanguageManager _languageManager)
        {
            if (rechargeCallbackModel.TransactionType == BeginPaymentTransactionRequest.TransactionType.RECHARGE)
            {
                callbackModel.Title = _languageManager.Language.Title.RechargeSuccess;
                callbackModel.Description = string.Format(
                    _languageManager.Language.Label.RechargeSuccessNoGiftTextLabel,
                    rechargeCallbackModel.Msisdn,
                    rechargeCallbackModel.Amount);
            }
            else if (rechargeCallbackModel.TransactionType ==
                     BeginPaymentTransactionRequest.TransactionType.FIVEG_ACTIVATION)
            {
                callbackModel.Title = _languageManager.Language.Title.RequestReceived;
                callbackModel.Description = _languageManager.Language.Label.FiveGActivationReceivedLabel;
            }
            else if (rechargeCallbackModel.TransactionType ==
                     BeginPaymentTransactionRequest.TransactionType.FIVEG_BONUS_SUBSCRIPTION)
            {
                callbackModel.Title = _languageManager.Language.Label.Congratulations;
                callbackModel.Description = _languageManager.Language.Label.BonusBundleSuccess;
                callbackModel.Mode = TransactionMode.OTHER;
            }
            else if (rechargeCallbackModel.TransactionType ==
                          BeginPaymentTransactionRequest.TransactionType.FIBER_ACTIVATION)
            {
                callbackModel.Title = _languageManager.Language.Label.Thankyou;
                // For fiber activation the description is the callback's FiberTechnology value,
                // not a localized label.
                callbackModel.Description = rechargeCallbackModel.FiberTechnology;
            }
            else
            {
                callbackModel.Title = _languageManager.Language.Title.PaymentSuccess;
                callbackModel.Description = _languageManager.Language.Label.BillPaymentSuccess;
            }

            // OTT flows get the VAS subscription text appended after a space, whichever branch set
            // the description.
            if (rechargeCallbackModel.IsOTTFlow)
            {
                callbackModel.Description = callbackModel.Description + " " +
                                            rechargeCallbackModel.VasSubscriptionText;
            }
        }

        /// <summary>
        /// Reads the SIM_EXPIRY_DATE entry, formats it as day-month-year, stores the date, epoch
        /// and localized text on Globals, and returns Globals.SimExpiryText. With no list, no entry
        /// or an exception, the previous global text is returned unchanged.
        /// </summary>
        public static string GetSImExpiryText(List<AdditionalDataListResponse> additionalData)
        {
            try
            {
                LanguageManager? _languageManager = null;
                if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                {
                    _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
                }

                if (additionalData is { Count: > 0 })
                {
                    // Uses the first entry named exactly SIM_EXPIRY_DATE; its value is parsed as
                    // an epoch number.
                    var additionalSimExpityDate = additionalData
                        .Where(item => item.name == "SIM_EXPIRY_DATE")
                        ?.FirstOrDefault()?.value;

                    if (additionalSimExpityDate != null)
                    {
                        // A value that does not parse leaves the epoch at 0, and that 0 is still
                        // formatted and stored.
                        long.TryParse(additionalSimExpityDate, out var additionalSimExpityDateEpoch);
                        var additionalSimExpityDateText = DateUtils.DatetimeFormatter(additionalSimExpityDateEpoch,
                            DateUtils.DateFormats.DAY2_MONTH_YEAR);

                        // The date and epoch are written before the localized text is formatted.
                        // If string.Format fails, they stay updated while SimExpiryText keeps its
                        // old value.
                        Globals.SimExpiryDate = additionalSimExpityDateText;
                        Globals.SimExpiryEpoch = additionalSimExpityDateEpoch;

                        Globals.SimExpiryText = string.Format(_languageManager.Language.Label.ExpiresInDate,
                            additionalSimExpityDateText);
                    }
                }
            }
            catch (Exception e)
            {
            }

            return Globals.SimExpiryText;
        }
        
        /// <summary>
        /// Sets Globals.IsExpatPlanCustomer from the exact, case-sensitive presence of
        /// "isExpatPlanUser" in the opt-in list. A null or empty list sets it to false.
        /// </summary>
        public static void CheckForExpatPlanUser(List<string> optinInfo)
        {
            try
            {
                if (optinInfo is {Count: > 0} && optinInfo.Contains("isExpatPlanUser"))
                {
                    Globals.IsExpatPlanCustomer = true;
                }
                else
                {
                    Globals.IsExpatPlanCustomer = false;
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Returns true when any plan's offerServices contains "FIFA", and the loop checks every
        /// plan even after a match. A null list throws in foreach, which is caught and gives false.
        /// </summary>
        public static bool IsFifaPlanAvailable(List<MxBundle>? plans)
        {
            var isFifaPlanAvailable = false;
            try
            {
                foreach (var plan in plans)
                {
                    if (plan.offerServices != null && plan.offerServices.Contains("FIFA"))
                    {
                        isFifaPlanAvailable = true;
                    }
                }
            }
            catch (Exception e)
            {
            }

            return isFifaPlanAvailable;
        }

        /// <summary>
        /// Resets the FTTH form view model by calling Clean with null, if the container has one
        /// registered. Nothing happens when it is not registered.
        /// </summary>
        public static void ClearFTTHFormData()
        {
            try
            {
                FTTHFormViewModel? _fTTHFormViewModel = null;
                if (SimpleIoc.Default.IsRegistered<FTTHFormViewModel>())
                {
                    _fTTHFormViewModel = SimpleIoc.Default.GetInstance<FTTHFormViewModel>();
                }

                _fTTHFormViewModel?.Clean(null);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Matches card type strings exactly and case-sensitively. "VISA" and "Visa Electron" map
        /// to different icons, and both MasterCard spellings share one. Anything else, null
        /// included, gets the default card icon.
        /// </summary>
        public static string GetImageIconForCardType(string? cardTypeField)
        {
            if (cardTypeField == "VISA")
            {
                return "ico_visa_white";
            }
            else if (cardTypeField == "Master Card" ||
                     cardTypeField == "MASTER")
            {
                return "ico_mastercard";
            }
            else if (cardTypeField == "Visa Electron")
            {
                return "ico_visaelectron";
            }

            return "ico_defaultcard";
        }

        /// <summary>
        /// Every branch returns "icon_card_chip", so the result is the same for any card type, null
        /// included.
        /// </summary>
        public static string GetChipIconForCardType(string? cardTypeField)
        {
            if (cardTypeField == "VISA")
            {
                return "icon_card_chip";
            }
            else if (cardTypeField == "Master Card" ||
                     cardTypeField == "MASTER")
            {
                return "icon_card_chip";
            }
            else if (cardTypeField == "Visa Electron")
            {
                return "icon_card_chip";
            }

            return "icon_card_chip";
        }

        /// <summary>
        /// The colour is chosen by position, not card type. Indexes 0, 1 and 2 have their own hex
        /// colours, and any other index, such as 3 or -1, gets the same colour as index 0.
        /// </summary>
        public static string GetCardColorForCardType(int cardIndex)
        {
            if (cardIndex == 0)
            {
                return "#221E20";
            }
            else if (cardIndex == 1)
            {
                return "#141B4D";
            }
            else if (cardIndex == 2)
            {
                return "#F1C400";
            }

            return "#221E20";
        }

        /// <summary>
        /// Splits a URL at its last segment and returns the rest as Item1 and that segment as
        /// Item2. Example: "a/b/123" gives ("a/b", "123"). A string with no slash, such as "123",
        /// gives ("123", "123") because Replace finds nothing to remove. A null url throws inside
        /// the try and returns (null, null).
        /// </summary>
        public static Tuple<string?, string?> ExtractUrlAndIdFromSubscriptionUrl(string url)
        {
            Tuple<string?, string?> response = new(null, null);
            try
            {
                var urlSplit = url.Split('/');
                var lastString = urlSplit[urlSplit.Length - 1];
                // Replace removes every occurrence of "/" plus the last segment, not only the
                // trailing one. For example, "a/7/b/7" yields "a/b" as Item1.
                response = new Tuple<string?, string?>(url.Replace("/" + lastString, ""), lastString);
            }
            catch (Exception ex)
            {
            }

            return response;
        }
    }
}
