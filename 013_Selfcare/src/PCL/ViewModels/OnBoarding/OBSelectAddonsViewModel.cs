/*
 * Runs the onboarding step for choosing add-ons, on top of the shared add-on screen logic in its
 * base class. LoadDataAsync sets the subscription type, labels and back-button visibility before
 * the base load. SetUpTabs picks the add-on tabs from the selected plan. GetBundles makes one
 * bundle request per attribute key and one roaming request, and gathers any failures into a single
 * retry message. Selections held in the base class collections are copied into the shared
 * onboarding data by SaveAddons when the user continues and are read back by
 * SetSavedAddonsSelected; going back clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Common;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Forms;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBSelectAddonsViewModel : BaseSelectAddonsViewModel
    {
        public OBSelectAddonsViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_3;

            ContinueButtonCommand = CreateContinueButtonCommand();
        }

        public override async Task LoadDataAsync()
        {
            // Set before the base load so every bundle and roaming request made during it uses
            // this subscription type.
            _SubscriptionType = OnBoardingDataManager.Instance.IsPlanPrepaid ? SubscriptionType.POSTPAID : SubscriptionType.PREPAID;
            TitleView = _languageManager.Language.Title.OnBoarding.SelectAddonTitle;
            IsToHideBackButton = OnboardingNavigationManager.Instance.IsInTemporaryFlow;
            ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;
            await base.LoadDataAsync();
        }

        /// <summary>
        /// Rebuilds tabs from scratch; the attribute keys fetched here drive one bundle request
        /// each in GetBundles.
        /// </summary>
        protected override void SetUpTabs()
        {
            TabLayoutElements.Clear();
            _attrKeys.Clear();
            _attrKeys = Matrixx20AddonsLogic.GetAddonsAttributeKeysForOnBoarding();

            var digitalAddon = new OoAddonsTabLayoutElement
            {
                Title = _languageManager.Language.BtnLabel.Digital,
                Index = 0,
                FilterType = Matrixx20AddonTypeEnum.Digital
            };

            var DataAddon = new OoAddonsTabLayoutElement
            {
                Title = _languageManager.Language.BtnLabel.Data,
                Index = 1,
                FilterType = Matrixx20AddonTypeEnum.Data
            };

            var VoiceAddon = new OoAddonsTabLayoutElement
            {
                Title = _languageManager.Language.BtnLabel.Voice,
                Index = 2,
                FilterType = Matrixx20AddonTypeEnum.Voice
            };


            var passportAddon = new OoAddonsTabLayoutElement
            {
                Title = _languageManager.Language.BtnLabel.Roaming,
                Index = 3,
                FilterType = Matrixx20AddonTypeEnum.Passport
            };

            // With no selected plan subscription, plan is null and the full four-tab set is shown.
            var plan = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan;

            // A data-only postpaid digital plan gets only the Digital and Data tabs, and any other
            // plan gets Digital, Data, Voice and Roaming. The subcategory is upper-cased, so
            // "DataOnly" also matches.
            if (plan?.PlanSubCategory?.ToUpper() == "DATAONLY" && plan.PlanSubscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL)
            {
                TabLayoutElements.Add(digitalAddon);
                TabLayoutElements.Add(DataAddon);
            }
            else
            {
                TabLayoutElements.Add(digitalAddon);
                TabLayoutElements.Add(DataAddon);
                TabLayoutElements.Add(VoiceAddon);
                TabLayoutElements.Add(passportAddon);
            }

            // Digital is added first in both branches, so it is always the tab selected at first.
            SelectedTabLayoutElement = TabLayoutElements.First();
        }

        /// <summary>
        /// Replaces the shared list with a new list of the selected regular add-ons, then appends
        /// the selected roaming add-ons of every country.
        /// </summary>
        protected override void SaveAddons()
        {
            // Addon case
            OnBoardingDataManager.Instance.SelectedAddons = _allAddonCollection.Where(a => a.IsSelected).ToList();

            // Roaming case
            _allRoamingMatrixxAddons.Values.ForEach(productList =>
            {
                productList.ForEach(addon =>
                {
                    if (addon.IsSelected)
                    {
                        OnBoardingDataManager.Instance.SelectedAddons.Add(addon);
                    }
                });
            });

            // Set on every save, even when nothing is selected.
            OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
        }

        public override void AddonSelected(Matrixx20UnsubscribedAddon selectedAddon)
        {
            base.AddonSelected(selectedAddon);
        }

        protected override void SetSavedAddonsSelected()
        {
            SetSavedAddonsSelected(OnBoardingDataManager.Instance.SelectedAddons);
        }

        /// <summary>
        /// Clearing the saved add-ons after going back means a later visit pre-selects nothing from
        /// the shared data.
        /// </summary>
        protected override void GoBackCommand()
        {
            base.GoBackCommand();
            OnBoardingDataManager.Instance.SelectedAddons?.Clear();
        }

        protected override async Task GetBundles()
        {
            try
            {
                await base.GetBundles();
                bool showRetry = false;
                string retryMessage = _languageManager.Language.Error.Oops;

                // A subcategory of "DataOnly" picks "BASEPLAN_DATAONLY". No selected plan
                // subscription, or any other subcategory, picks "BASEPLAN".
                var userBaseBundleKey = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan.PlanSubCategory?.ToUpper() == "DATAONLY" ? "BASEPLAN_DATAONLY" : "BASEPLAN";

                // Results from a successful request are appended to the add-on collection. A
                // failed request sets the retry flag and its message, and a later failure
                // overwrites an earlier message.
                foreach (Tuple<string, Matrixx20AddonTypeEnum> payload in _attrKeys)
                {
                    DigitalGetBundleCategoryPlan _basePlan = new DigitalGetBundleCategoryPlan(
                            OrderGroupTypeEnum.NEW_PLAN_SALE,
                            ActionReasonCodeEnum.acquisition,
                            ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                            ProductTypeEnum.Mobile,
                            "Prepaid",
                            BsnFlowSpec.ADD_ON,
                            false,
                            payload.Item2.ToString(),
                            UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);

                    var response = await Matrixx20OnBoardingManager.Matrixx20GetAvailableBundles(string.Empty,
                                                                                                      payload.Item1,
                                                                                                      payload.Item2,
                                                                                                      _SubscriptionType, userBaseBundleKey, _basePlan);

                    if (response.HasSuccess)
                    {
                        _allAddonCollection.AddRange(response.Result);
                    }
                    else
                    {
                        showRetry = true;
                        retryMessage = response.ErrorMessage;
                    }
                }

                List<CountryPickerItem> auxCountries = new List<CountryPickerItem>();
                _allRoamingMatrixxAddons.Clear();

                // The first country entry is a placeholder item, so real countries start at index
                // 1.
                auxCountries.Add(new CountryPickerItem { ItemName = _languageManager.Language.Placeholder.Country });
                var roamingResult = await Matrixx20OnBoardingManager.Matrixx20GetAvailableRoamingBundles(_SubscriptionType);

                // A successful call with a null result leaves the roaming map empty and the
                // country list unchanged without asking for a retry; only a failed call does.
                if (roamingResult.HasSuccess && roamingResult.Result != null)
                {
                    _allRoamingMatrixxAddons = roamingResult.Result;
                    auxCountries.AddRange(_allRoamingMatrixxAddons.Keys);
                    CollectionCountry.Reset(auxCountries);
                }
                else if (!roamingResult.HasSuccess)
                {
                    showRetry = true;
                    retryMessage = roamingResult.ErrorMessage;
                }

                // One retry message is shown after all requests, carrying the text of the last
                // failure.
                if (showRetry)
                {
                    ShowRetryMessage(retryMessage);
                }
            }
            catch (System.Exception)
            {
            }
        }

        #region Command

        public RelayCommand ContinueButtonCommand { get; private set; }

        /// <summary>
        /// Marks that the add-ons view was visited, saves the selections and then awaits navigation
        /// to the next onboarding block. The temporary-flow flag is read before navigating and,
        /// when set, the credit-limit flow view is removed from the back stack afterwards.
        /// </summary>
        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                OnBoardingDataManager.Instance.HasPassTroughAddonsView = true;
                SaveAddons();
                bool isInTempFlow = OnboardingNavigationManager.Instance.IsInTemporaryFlow;
                await NavigateToNextOnBoardingBlock();


                if (isInTempFlow)
                {
                    _navigationService.RemoveViewFromStack("OBSelectAddonsViewCreditLimitFlow");
                }
            });
        }
        #endregion
    }
}
