/*
 * Drives the onboarding step where the user picks a plan path, a data-only path or a SIM-only
 * purchase, and shows the static SIM offers. DataAccessAsync reloads labels and calls
 * GetOffersAsync, which maps each fetched offer to a display plan model and records the first one
 * as selected through SelectSimOfferCommand. The staticOffers field is shared by that fetch, by
 * the select command, which resolves a display model back to its source offer, and by
 * AddStaticOffers, which the next-view command calls before navigating. LoadDataAsync ends by
 * removing static offers from the shared onboarding offer list. SelectionIndex sets both the
 * footer label and where the next command navigates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.Enum;
using Selfcare.Utils;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBSIMSelectionViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Raw offers from the latest GetOffersAsync call, used to find the source offer for a
        /// selected display model and to fill the shared offer list. Null before the first fetch
        /// and reset to null at the start of each fetch.
        /// </summary>
        protected List<Matrixx20ObStaticOffer> staticOffers;

        /// <summary>
        /// Display models built from staticOffers, one per offer and in the same order.
        /// </summary>
        protected List<Matrixx20UnsubscribedPlan> _smartSimOffer;

        // Labels
        protected string _addPlanButtonLongText;
        protected string _footerPrimaryButtonText;
        protected string _addPlanButtonText;
        protected string _buySimButtonText;

        // Smart sim 
        protected string _smartSimTitleText;
        protected string _smartSimSubTitleText;

        private int _selectionIndex;
        protected string _bonusButtonTitle;

        public List<Matrixx20UnsubscribedPlan> SmartSimOffer
        {
            get { return _smartSimOffer; }
            set
            {
                Set(() => SmartSimOffer, ref _smartSimOffer, value);
            }
        }

        public string AddPlanButtonLongText
        {
            get
            {
                return _addPlanButtonLongText;
            }
            set
            {
                Set(() => AddPlanButtonLongText, ref _addPlanButtonLongText, value);
            }
        }

        public string FooterPrimaryButtonText
        {
            get { return _footerPrimaryButtonText; }
            set
            {
                Set(() => FooterPrimaryButtonText, ref _footerPrimaryButtonText, value);
            }
        }


        public string AddPlanButtonText
        {
            get { return _addPlanButtonText; }
            set
            {
                Set(() => AddPlanButtonText, ref _addPlanButtonText, value);
            }
        }

        public string BuySimButtonText
        {
            get { return _buySimButtonText; }
            set
            {
                Set(() => BuySimButtonText, ref _buySimButtonText, value);
            }
        }


        public string SmartSimTitleText
        {
            get { return _smartSimTitleText; }
            set
            {
                Set(() => SmartSimTitleText, ref _smartSimTitleText, value);
            }
        }

        public string SmartSimSubTitleText
        {
            get { return _smartSimSubTitleText; }
            set
            {
                Set(() => SmartSimSubTitleText, ref _smartSimSubTitleText, value);
            }
        }

        /// <summary>
        /// 0 and 1 are the plan and data-only paths and any other value is the SIM-only path; the
        /// setter also switches the footer label to match.
        /// </summary>
        public int SelectionIndex
        {
            get { return _selectionIndex; }
            set
            {
                _selectionIndex = value;
                // For example, 1 shows the upper-cased plan-details label, while 2 shows the
                // next-button title unchanged.
                if (value == 0 || value == 1)    // Plan or payg
                {
                    FooterPrimaryButtonText = _languageManager.Language.BtnLabel.PlanDetails.ToUpper();
                }
                else    // Smart sim only
                {
                    FooterPrimaryButtonText = _languageManager.Language.Title.NextButtonTitle;
                }
            }
        }

        public string BonusButtonTitle
        {
            get { return _bonusButtonTitle; }
            set { Set(() => BonusButtonTitle, ref _bonusButtonTitle, value); }
        }

        /// <summary>
        /// The commands are created here because GetOffersAsync executes SelectSimOfferCommand, so
        /// it must exist before offers load; labels are loaded once so bindings have text before
        /// any data arrives.
        /// </summary>
        public OBSIMSelectionViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";

            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_3;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            IsFooterEnabled = true;

            LoadLabels();

            SelectSimOfferCommand = CreateSelectSimOfferCommand();
            GoToNextViewCommand = CreateGoToNextViewCommand();
        }

        /// <summary>
        /// Removing static offers after the base load means that when the next command runs again
        /// it appends them to a list that no longer holds copies from an earlier pass.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            CleanStaticOffers();
            IsLoading = false;
        }


        /// <summary>
        /// Labels are read again from the language manager on every data access, not only at
        /// construction, and the back button is hidden while in the temporary flow.
        /// </summary>
        protected async override Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            IsLoading = true;
            LoadLabels();
            IsToHideBackButton = OnboardingNavigationManager.Instance.IsInTemporaryFlow;
            await GetOffersAsync();

            IsLoading = false;
        }

        /// <summary>
        /// Also resets the footer to the upper-cased plan-details label that goes with
        /// SelectionIndex 0; a later SelectionIndex change replaces it.
        /// </summary>
        protected void LoadLabels()
        {
            AddPlanButtonLongText = _languageManager.Language.Title.SimAndPlanTitle;
            AddPlanButtonText = _languageManager.Language.Title.AddPlanTitle;
            BuySimButtonText = _languageManager.Language.Title.SimOnlyTitle;
            SmartSimTitleText = _languageManager.Language.Label.SmartSimTitleLabel;
            SmartSimSubTitleText = _languageManager.Language.Label.SmartSimSubTitleLabel;
            TitleView = _languageManager.Language.Title.OnBoarding.RecommendPlansTitle;
            FooterPrimaryButtonText = _languageManager.Language.BtnLabel.PlanDetails.ToUpper();
            BonusButtonTitle = _languageManager.Language.Title.BonusButtonTitle;
        }

        /// <summary>
        /// Clears both lists first so a failed call leaves no offers from an earlier fetch to
        /// select or add.
        /// </summary>
        protected async Task GetOffersAsync()
        {
            staticOffers = null;
            SmartSimOffer = null;
            try
            {
                var staticOfferResponse = await Matrixx20OnBoardingManager.Matrixx20GetStaticOffers();
                staticOffers = staticOfferResponse.Result;

                if (staticOfferResponse.HasSuccess)
                {
                    List<Matrixx20UnsubscribedPlan> staticOffersModels = new List<Matrixx20UnsubscribedPlan>();

                    foreach (Matrixx20ObStaticOffer obj in staticOfferResponse.Result)
                    {
                        // Price text that does not parse falls back to Globals.SMART_SIM_PRICE:
                        // "25" gives 25.0, while "" gives the fallback. double.TryParse uses the
                        // current culture, so the accepted decimal separator follows the device
                        // settings.
                        bool isParsed = double.TryParse(obj.Price, out var doubleVal);
                        double price = isParsed ? doubleVal : Globals.SMART_SIM_PRICE;
                        // Name, details and item value use the English fields for left-to-right
                        // layouts and the Ar fields otherwise; ResourceId and PlanCategory carry
                        // SerialNumber and CategoryName so the select command can match the source
                        // offer again.
                        staticOffersModels.Add(
                            new Matrixx20UnsubscribedPlan
                            {
                                ResourceId = obj.SerialNumber,
                                PlanCategory = obj.CategoryName,
                                PlanName = SettingsManager.IsLTR ? obj.LongName : obj.LongNameAr,
                                DetailsTitle = _languageManager.Language.Label.Details,
                                Details = SettingsManager.IsLTR ? obj.Description : obj.DescriptionAr,
                                PriceValue = price,
                                HasBonusCheck = obj.HasBonus,
                                PlanItems = new List<Matrixx20UnsubscribedPlanItem>()
                                {
                                    new Matrixx20UnsubscribedPlanItem{ IconId = PclImages.Sim_Card, Value = SettingsManager.IsLTR ? obj.EngName : obj.NameAr, Unit = string.Empty }
                                }
                            }
                        );
                    }

                    SmartSimOffer = staticOffersModels;
                    // Setting 0 resets the footer label to plan details, and the first offer is
                    // then recorded as the selected one in the shared onboarding data.
                    SelectionIndex = 0;

                    SelectSimOfferCommand.Execute(SmartSimOffer[SelectionIndex]);
                }
                else
                {
                    ShowErrorMessage(staticOfferResponse.ErrorMessage);
                }
                
            }
            catch (System.Exception ex)
            {
                // Exceptions from the fetch, the mapping or the selection are shown as a message
                // instead of propagating to the caller.
                ShowErrorMessage(ex.Message);
            }
        }

        public override void Clean(string key)
        {
            base.Clean(key);
        }

        protected override void GoBackCommand()
        {
            base.GoBackCommand();
        }


        // Clean Static Sim offers
        private void CleanStaticOffers()
        {
            // Removes every element of the shared list that is a static offer, leaves other offer
            // requests in place and does nothing when the list is null.
            if (OnBoardingDataManager.Instance.Offers != null)
            {
                var staticOffersList = OnBoardingDataManager.Instance.Offers.OfType<Matrixx20ObStaticOffer>();
                OnBoardingDataManager.Instance.Offers.RemoveAll(o => staticOffersList.Contains(o));
            }
        }

        // Add Static Sim Offers
        private void AddStaticOffers()
        {
            // Does nothing when no offers were fetched; otherwise creates the shared list if
            // needed and appends all static offers to it as offer requests.
            if (staticOffers != null && staticOffers.Count > 0)
            {
                if (OnBoardingDataManager.Instance.Offers == null)
                {
                    OnBoardingDataManager.Instance.Offers = new List<Matrixx20ObOfferRequest>();
                }
                OnBoardingDataManager.Instance.Offers.AddRange(staticOffers);
            }
        }

        #region Commands

        public RelayCommand GoToNextViewCommand { get; set; }
        /// <summary>
        /// Adds the static offers to the shared data, then routes by SelectionIndex: 0 passes "ALL"
        /// and 1 passes "DATA" to the recommended plans view, and any other value opens the
        /// pay-as-you-go details view with a Next footer action.
        /// </summary>
        private RelayCommand CreateGoToNextViewCommand()
        {
            return new RelayCommand(() =>
            {
                // Read once before navigating, and that value decides the back-stack clean-up
                // afterwards.
                bool isInTempFlow = OnboardingNavigationManager.Instance.IsInTemporaryFlow;

                string smartSimSubscriptionCase = "";

                AddStaticOffers();

                if (SelectionIndex == 0 || SelectionIndex == 1)
                {
                    // 0 = buy plan
                    // 1 = buy payg (data only)

                    if (SelectionIndex == 0)
                    {
                        smartSimSubscriptionCase = "ALL";
                    }
                    else if (SelectionIndex == 1)
                    {
                        smartSimSubscriptionCase = "DATA";
                    }

                    NavigateTo<string>("OBRecommendedPlansView", smartSimSubscriptionCase);
                }
                else
                {
                    // 2 = buy sim only
                    NavigateTo<FooterActionTypeEnum>("OBPayAsYouGoDetailsView", FooterActionTypeEnum.Next);
                }

                // In the temporary flow, this screen is taken off the back stack after moving
                // forward, so going back skips it.
                if (isInTempFlow)
                {
                    _navigationService.RemoveViewFromStack("OBSIMSelectionView");
                }
            });
        }

        public RelayCommand<Matrixx20UnsubscribedPlan> SelectSimOfferCommand { get; private set; }

        private RelayCommand<Matrixx20UnsubscribedPlan> CreateSelectSimOfferCommand()
        {
            // Stores as the selected SIM offer the first raw offer whose SerialNumber and
            // CategoryName equal the display model's ResourceId and PlanCategory, or null when
            // none matches.
            return new RelayCommand<Matrixx20UnsubscribedPlan>((item) =>
            {
                OnBoardingDataManager.Instance.SelectedSmartSimOffer =
                    staticOffers.Where(
                            obj =>
                                obj.SerialNumber == item.ResourceId && obj.CategoryName == item.PlanCategory).FirstOrDefault();
            });
        }

        #endregion
    }
}
