/*
 * Shows the pay-as-you-go plan during onboarding and, on continue, records it as the chosen plan.
 * DataAccessAsync asks the onboarding manager for PAYG pricing and turns the reply into one plan
 * with data, voice and SMS price items. If that fetch fails, SelectedPlan is null and continue is
 * disabled, and the command also returns early while no plan is loaded. The continue command
 * writes the plan and PAYG flags into the shared OnBoardingDataManager singleton and then moves to
 * the next onboarding block. In the temporary flow it also removes this view's credit-limit
 * variant from the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels
{
    public class OBPayAsYouGoDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Attributes
        /// <summary>
        /// Plain field with no change notification; it only affects the button text when LoadLabels
        /// runs, so a value set after construction shows once LoadDataAsync runs.
        /// </summary>
        public FooterActionTypeEnum FooterAction;
        protected string _titleLabel;
        protected string _buttonTitle;
        protected string _planNameTitleColor;
        protected string _detailTextColor;
        protected Matrixx20UnsubscribedPlan _selectedPlan;
        bool _continueButtonEnabled;
        #endregion Attributes

        #region Public Properties

        public string TitleLabel
        {
            get
            {
                return _titleLabel;
            }
            set
            {
                Set(() => TitleLabel, ref _titleLabel, value);
            }
        }
        public string ButtonTitle
        {
            get
            {
                return _buttonTitle;
            }
            set
            {
                Set(() => ButtonTitle, ref _buttonTitle, value);
            }
        }

        public string PlanNameTitleColor
        {
            get
            {
                return _planNameTitleColor;
            }
            set
            {
                Set(() => PlanNameTitleColor, ref _planNameTitleColor, value);
            }
        }

        public string DetailTextColor
        {
            get
            {
                return _detailTextColor;
            }
            set
            {
                Set(() => DetailTextColor, ref _detailTextColor, value);
            }
        }

        public Matrixx20UnsubscribedPlan SelectedPlan
        {
            get
            {
                return _selectedPlan;
            }
            set
            {
                Set(() => SelectedPlan, ref _selectedPlan, value);
            }
        }
        public bool ContinueButtonEnabled
        {
            get
            {
                return _continueButtonEnabled;
            }
            set
            {
                Set(() => ContinueButtonEnabled, ref _continueButtonEnabled, value);
            }
        }
        #endregion

        #region Life Cycle
        public OBPayAsYouGoDetailsViewModel() : base()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";
            TitleViewColor = "#ED1C24";
            PlanNameTitleColor = "#ED1C24";
            DetailTextColor = "#000000";
            // Continue starts enabled before any data is loaded; a tap at that point is stopped by
            // the SelectedPlan null check in the command.
            ContinueButtonEnabled = true;
            // Runs while FooterAction still has its default value, so the button title is computed
            // again in LoadDataAsync.
            LoadLabels();

            ContinueCommand = CreateContinueCommand();
        }
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            // Recomputes the title and button text with the current language and the FooterAction
            // value set since construction.
            LoadLabels();
            IsLoading = false;
        }

        protected async override Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            // Keeps the busy indicator on for the whole remote fetch, whatever state the base call
            // left it in.
            IsLoading = true;
            await GetPayGData();
            IsLoading = false;
        }
        #endregion

        #region Managers

        /// <summary>
        /// Builds the PAYG plan from the remote reply; any exception, including a missing Result or
        /// a bad BundleId, lands in the catch and leaves no plan selected.
        /// </summary>
        protected async Task GetPayGData()
        {
            try
            {
                // Asks for the prepaid mobile bundle category of a real-sale acquisition main
                // order; the trailing flag and nulls leave the optional filters unset.
                var digitalGetBundleCategoryPlan = new DigitalGetBundleCategoryPlan(
                    OrderGroupTypeEnum.REAL_SALE,
                    ActionReasonCodeEnum.acquisition,
                    ExpoGroupCodeEnum.halaSIMPlans.ToString(),//Cheking and populating the pay as you go
                    ProductTypeEnum.Mobile,
                    Selfcare.PCL.CymevikData.Enums.RequestTypeEnum.Prepaid.ToString(),
                    BsnFlowSpec.MAIN_ORDER,
                    false,
                    null,
                    null,
                    null);
                Matrixx20Response<PayGInfo> response = await Matrixx20OnBoardingManager.GetPayGInfo(digitalGetBundleCategoryPlan);
                // A new plan object replaces any earlier one, so a repeated load never mixes old
                // items with new prices.
                SelectedPlan = new Matrixx20UnsubscribedPlan()
                {
                    PlanName = _languageManager.Language.Title.PayAsYouGo,
                    Details = response.Result.Description,
                    PlanItems = new List<Matrixx20UnsubscribedPlanItem>()
                    {
                        new Matrixx20UnsubscribedPlanItem()
                        {
                            // Each item joins price and unit with one space, so a price of 2 with
                            // unit "MB" reads "2 MB", and each of the three items shows the VAT
                            // text as its unit.
                            IconId = PclImages.Addons.Data,
                            Value = response.Result.DataPrice.ToString() +  " " + response.Result.DataPriceUnit,
                            Unit = response.Result.Vat
                        },
                        new Matrixx20UnsubscribedPlanItem()
                        {
                            IconId = PclImages.Addons.Voice,
                            Value = response.Result.VoicePrice.ToString() +  " " + response.Result.VoicePriceUnit,
                            Unit = response.Result.Vat
                        },
                         new Matrixx20UnsubscribedPlanItem()
                         {
                             IconId = PclImages.Addons.SMS,
                             Value = response.Result.SmsPrice.ToString() +  " " + response.Result.SmsPriceUnit,
                             Unit = response.Result.Vat
                         },
                    }
                };
                // BundleId comes back as a string; long.Parse throws on an empty or non-numeric
                // value, and the catch below then clears SelectedPlan and disables continue.
                SelectedPlan.Id = long.Parse(response.Result.BundleId);
                SelectedPlan.PlanNameEnglish = response.Result.EngName;
                SelectedPlan.PlanNameArabic = response.Result.ArabicName;
                // The display names and VAT flag come from the same reply, so the stored plan
                // matches what was shown.
                SelectedPlan.isVatIncluded = response.Result.IsVatIncluded;
                // Turns continue back on when a later load succeeds after an earlier failure.
                ContinueButtonEnabled = true;
            }
            catch (Exception ex)
            {
                // Clearing the plan makes the continue command do nothing until a load succeeds.
                SelectedPlan = null;
                ContinueButtonEnabled = false;
            }
        }
        #endregion

        #region Mothods
        void LoadLabels()
        {
            TitleLabel = _languageManager.Language.Title.PayAsYouGo;
            // The Back footer action shows an OK label; every other action shows Next.
            ButtonTitle = FooterAction == FooterActionTypeEnum.Back ? _languageManager.Language.BtnLabel.Ok : _languageManager.Language.BtnLabel.Next;
        }
        #endregion

        #region Commands

        public RelayCommand ContinueCommand { get; private set; }
        private RelayCommand CreateContinueCommand()
        {

            return new RelayCommand(async () =>
            {
                if (SelectedPlan == null)
                    return;

                IsLoading = true;

                // Drops any bundle subscription chosen earlier so the PAYG plan is the only
                // selection passed on.
                OnBoardingDataManager.Instance.SelectedPlanSubscription = null;
                OnBoardingDataManager.Instance.PAYGPlan = SelectedPlan;
                OnBoardingDataManager.Instance.PlanIsPAYG = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;

                // Read before navigating, so the check below uses the flow state at the time of
                // the tap.
                bool isInTempFlow = OnboardingNavigationManager.Instance.IsInTemporaryFlow;

                await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);

                if (isInTempFlow)
                {
                    // Called after navigation finishes and removes this view, registered under the
                    // "CreditLimitFlow" suffix, from the stack.
                    _navigationService.RemoveViewFromStack(ViewModelLocator.OBPayAsYouGoDetailsView + "CreditLimitFlow");
                }

            });

        }
        #endregion
    }
}
