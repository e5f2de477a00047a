/*
 * Decides which addon categories the self-care screens offer for the active user's selected
 * number, and which bundle attribute keys go with a given subscription type. The choices depend on
 * whether the number is fixed-line or digital, whether the user is internal or an EC user, and
 * whether onboarding is in progress. Button labels come from one LanguageManager. Each attribute
 * key is a tuple taken from Globals.BundleAttrKey that pairs a string with an addon type.
 */
using System;
using System.Collections.Generic;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Ioc;

namespace Selfcare.PCL.CymevikData.Matrixx20.Common
{
    public static class Matrixx20AddonsLogic
    {
        /// <summary>
        /// Resolved from SimpleIoc once, when the class is first used, so LanguageManager must be
        /// registered in the container before any method here is called.
        /// </summary>
        private static LanguageManager _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();

        /// <summary>
        /// Each branch adds a given addon type at most once, which matters because Dictionary.Add
        /// throws on a duplicate key. Example: a non-internal, non-digital mobile number without a
        /// data-only plan gets Data, Voice, SMS and Passport. A digital mobile number gets Data,
        /// Voice, Passport and Digital. An internal mobile user gets only Data and Passport.
        /// </summary>
        public static Dictionary<Matrixx20AddonTypeEnum, string> GetAddonsButtonsList(bool isFromRoamingSection = false)
        {
            // ReSharper disable once UnusedVariable
            var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            var buttonsList = new Dictionary<Matrixx20AddonTypeEnum, string>();

            // The roaming entry point gets only the Passport button and clears the global
            // GeneralUtils.isFromRoamingInformation flag before returning.
            if (isFromRoamingSection)
            {
                buttonsList.Add(Matrixx20AddonTypeEnum.Passport, _languageManager.Language.BtnLabel.Roaming);
                GeneralUtils.isFromRoamingInformation = false;
                return buttonsList;
            }

            // A fixed-line number gets Data here only when both the user and the number are
            // digital. Any other fixed-line number falls to the else branch, where it receives
            // only Passport, because the data and digital blocks both require a non-fixed-line
            // number.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine &&
                UserManager.Instance.ActiveUser.IsDigitalUser && UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
            {
                buttonsList.Add(Matrixx20AddonTypeEnum.Data, _languageManager.Language.BtnLabel.Data);
            }
            else
            {
                // data
                if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine && !HelperMethods.IsDataOnlyBasePlan())
                {
                    // Mobile numbers on a data-only base plan skip this block entirely, so they
                    // get no Data, Voice or SMS buttons.
                    buttonsList.Add(Matrixx20AddonTypeEnum.Data, _languageManager.Language.BtnLabel.Data);

                    // voice
                    // sms
                    if (!UserManager.Instance.IsInternal)
                    {
                        // Voice and SMS are offered only to non-internal users, and SMS is
                        // withheld from digital numbers.
                        buttonsList.Add(Matrixx20AddonTypeEnum.Voice, _languageManager.Language.BtnLabel.Voice);
                        if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                            buttonsList.Add(Matrixx20AddonTypeEnum.SMS, _languageManager.Language.BtnLabel.Sms);
                    }
                }

                // passport
                buttonsList.Add(Matrixx20AddonTypeEnum.Passport, _languageManager.Language.BtnLabel.Roaming);

                // digital / social
                if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine &&
                    !UserManager.Instance.IsInternal && UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital)
                    buttonsList.Add(Matrixx20AddonTypeEnum.Digital, _languageManager.Language.BtnLabel.Digital);
            }

            return buttonsList;
        }

        /// <summary>
        /// Calls ActiveUser.GetSelectedNumber() first, so an active user with a selected number is
        /// expected. It then returns a new dictionary with no entries.
        /// </summary>
        public static Dictionary<Matrixx20RechargeTypeEnum, string> GetRechargeButtonsList()
        {
            var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            var buttonsList = new Dictionary<Matrixx20RechargeTypeEnum, string>();

            return buttonsList;
        }

        /// <summary>
        /// The checks run in a fixed order of precedence. First, a fixed-line number outside
        /// onboarding gets one data key: the prepaid digital key when the type is PREPAID_DIGITAL,
        /// and the postpaid digital key for every other type. Second, an internal user outside
        /// onboarding gets one data key. Otherwise the keys come from the switch on the
        /// subscription type.
        /// </summary>
        public static List<Tuple<string, Matrixx20AddonTypeEnum>> GetAddonsAttributeKeys(SubscriptionType subscriptionType)
        {
            var userModel = UserManager.Instance.ActiveUser;
            var attrKeys = new List<Tuple<string, Matrixx20AddonTypeEnum>>();

            if (UserManager.Instance.HasActiveUser && userModel != null && userModel.GetSelectedNumber() != null &&
                userModel.GetSelectedNumber().IsFixedLine && !Globals.IsInTheOnboarding)
            {
                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    attrKeys.Add(Globals.BundleAttrKey.PREPAID_DIGITAL_DATA);
                else
                    attrKeys.Add(Globals.BundleAttrKey.POSTPAID_DIGITAL_DATA);
            }
            else if (UserManager.Instance.HasActiveUser && UserManager.Instance.IsInternal && !Globals.IsInTheOnboarding)
            {
                // Internal EC users get the digital data key that matches the subscription type,
                // and other internal users get the legacy data key.
                if (userModel.GetSelectedNumber().isECUser)
                {
                    if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    {
                        attrKeys.Add(Globals.BundleAttrKey.PREPAID_DIGITAL_DATA);
                    }
                    else
                    {
                        attrKeys.Add(Globals.BundleAttrKey.POSTPAID_DIGITAL_DATA);
                    }
                }
                else
                {
                    attrKeys.Add(Globals.BundleAttrKey.LEGACY_DATA);
                }
            }
            else
                switch (subscriptionType)
                {
                    // Example: a non-internal mobile prepaid number yields four keys: daily data,
                    // monthly data, extra talk and extra SMS.
                    case SubscriptionType.PREPAID:
                        attrKeys.Add(Globals.BundleAttrKey.DATA_DAILY);
                        attrKeys.Add(Globals.BundleAttrKey.DATA_MONTHLY);
                        attrKeys.Add(Globals.BundleAttrKey.MORE_TALK);
                        attrKeys.Add(Globals.BundleAttrKey.MORE_SMS);
                        break;

                    case SubscriptionType.POSTPAID:
                        attrKeys.Add(Globals.BundleAttrKey.LEGACY_DATA);
                        attrKeys.Add(Globals.BundleAttrKey.LEGACY_VOICE);
                        attrKeys.Add(Globals.BundleAttrKey.LEGACY_SMS);
                        break;

                    // For the two digital types, EC users get data, voice and digital keys from
                    // the matching prepaid or postpaid family. Non-EC users get the same three
                    // keys as the onboarding list. Types not handled by this switch leave the list
                    // empty.
                    case SubscriptionType.PREPAID_DIGITAL:
                    case SubscriptionType.POSTPAID_DIGITAL:
                        if (userModel.GetSelectedNumber().isECUser)
                        {
                            {
                                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                                {
                                    attrKeys.Add(Globals.BundleAttrKey.PREPAID_DIGITAL_DATA);
                                    attrKeys.Add(Globals.BundleAttrKey.PREPAID_DIGITAL_VOICE);
                                    attrKeys.Add(Globals.BundleAttrKey.PREPAID_DIGITAL_DIGITAL);
                                }
                                else
                                {
                                    attrKeys.Add(Globals.BundleAttrKey.POSTPAID_DIGITAL_DATA);
                                    attrKeys.Add(Globals.BundleAttrKey.POSTPAID_DIGITAL_VOICE);
                                    attrKeys.Add(Globals.BundleAttrKey.POSTPAID_DIGITAL_DIGITAL);
                                }
                            }
                        }
                        else
                        {
                            attrKeys.Add(Globals.BundleAttrKey.DATA_MONTHLY);
                            attrKeys.Add(Globals.BundleAttrKey.MORE_TALK);
                            attrKeys.Add(Globals.BundleAttrKey.DIGITAL);
                        }

                        break;
                }

            return attrKeys;
        }

        /// <summary>
        /// Returns the fixed monthly data, extra talk and digital keys without looking at any user
        /// state, for use during onboarding.
        /// </summary>
        public static List<Tuple<string, Matrixx20AddonTypeEnum>> GetAddonsAttributeKeysForOnBoarding()
        {
            var attrKeys = new List<Tuple<string, Matrixx20AddonTypeEnum>>();
            attrKeys.Add(Globals.BundleAttrKey.DATA_MONTHLY);
            attrKeys.Add(Globals.BundleAttrKey.MORE_TALK);
            attrKeys.Add(Globals.BundleAttrKey.DIGITAL);

            return attrKeys;
        }
    }
}
