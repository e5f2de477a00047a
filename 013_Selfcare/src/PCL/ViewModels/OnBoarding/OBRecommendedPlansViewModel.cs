/*
 * View model for the onboarding step that lists recommended plans and records the user's choice in
 * the shared OnBoardingDataManager singleton. LoadDataAsync runs the base load, sets the plan type
 * and visibility flags from the prepaid, migration and temporary-flow state, and strips static
 * offers from the shared offer list when the plan is not prepaid. Choosing a plan or pressing a
 * footer button appends this view model's static offers back to that list before navigating. In
 * the temporary credit-limit flow, each navigation goes to a CreditLimitFlow view variant or
 * removes this view's credit-limit variant from the navigation stack.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SubscriptionType = Selfcare.BL.Enum.SubscriptionType;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBRecommendedPlansViewModel : BasePlanListViewModel
    {
        #region Variables & Properties

        protected string _brightnessImage;
        /// <summary>
        /// Offers that SelectSimOfferCommand searches and that AddStaticOffers appends to the
        /// shared offer list; both places handle it only through these two paths.
        /// </summary>
        protected List<Matrixx20ObStaticOffer> staticOffers;
        protected string _impInfoTitle;
        protected OoFormattedText _impInfoTextOne;
        protected OoFormattedText _impInfoTextTwo;

        public string BrightnessImage
        {
            get => _brightnessImage;
            set => Set(() => BrightnessImage, ref _brightnessImage, value);
        }

        public string ImpInfoTitle
        {
            get => _impInfoTitle;
            set => Set(() => ImpInfoTitle, ref _impInfoTitle, value);
        }

        public OoFormattedText ImpInfoTextOne
        {
            get => _impInfoTextOne;
            set => Set(() => ImpInfoTextOne, ref _impInfoTextOne, value);
        }

        public OoFormattedText ImpInfoTextTwo
        {
            get => _impInfoTextTwo;
            set => Set(() => ImpInfoTextTwo, ref _impInfoTextTwo, value);
        }

        public RelayCommand<Matrixx20UnsubscribedPlan> SelectSimOfferCommand { get; private set; }
        private RelayCommand<Matrixx20UnsubscribedPlan> CreateSelectSimOfferCommand()
        {
            return new RelayCommand<Matrixx20UnsubscribedPlan>((item) =>
            {
                // Takes the first static offer whose SerialNumber equals the plan's ResourceId and
                // whose CategoryName equals its PlanCategory; with no match FirstOrDefault yields
                // null, which then clears the selected offer.
                var selectedStartotOffer = staticOffers.Where(obj => obj.SerialNumber == item.ResourceId && obj.CategoryName == item.PlanCategory).FirstOrDefault();

                OnBoardingDataManager.Instance.SelectedSmartSimOffer = selectedStartotOffer;
            });
        }

        public RelayCommand IWantSimCommand { get; private set; }
        private RelayCommand CreateIWantSimCommand()
        {
            return new RelayCommand(() =>
            {
                // Delegates to SecondButtonAction, so this command only navigates when the plan is
                // prepaid.
                SecondButtonAction();
            });
        }

        public RelayCommand ViewPayGRatesCommand { get; private set; }
        private RelayCommand CreateViewPayGRatesCommand()
        {
            return new RelayCommand(() =>
            {
                // Unlike the footer buttons, this always opens the normal pay-as-you-go details
                // view, even in the temporary flow.
                NavigateTo("OBPayAsYouGoDetailsView", FooterActionTypeEnum.Back, NavigationStackMode.NORMAL);
            });
        }

        #endregion

        #region Constructor and Layout

        /// <summary>
        /// The commands are created before LoadLabels runs because the clickable span built there
        /// captures ViewPayGRatesCommand; reversing the order would bind a null command.
        /// </summary>
        public OBRecommendedPlansViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#F9F9F9";
            BrightnessImage = PclImages.Brightness_Image;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_3;
            IWantSimCommand = CreateIWantSimCommand();
            SelectSimOfferCommand = CreateSelectSimOfferCommand();
            ViewPayGRatesCommand = CreateViewPayGRatesCommand();

            LoadLabels();
        }

        /// <summary>
        /// The smart-SIM card and plan titles are hidden and loading is shown before the base load,
        /// then labels are reapplied afterwards so the texts set here are the last ones written.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            IsToShowSmartSimCard = false;
            IsToShowSelectPlanTitles = false;
            await base.LoadDataAsync();

            // For postpaid plans, static offers that an earlier visit appended are removed from
            // the shared list, because AddStaticOffers adds them again on every choice or button
            // press.
            if (!OnBoardingDataManager.Instance.IsPlanPrepaid)
            {
                CleanStaticOffers();
            }

            // Prepaid maps to WholesalePre and every other case to WholesalePost.
            PlanTypeSelected = OnBoardingDataManager.Instance.IsPlanPrepaid ? SubscriptionType.WholesalePre : SubscriptionType.WholesalePost;

            if (OnboardingNavigationManager.Instance.IsInTemporaryFlow)
            {
                IsToHideBackButton = true;
            }
            else
            {
                IsToHideBackButton = false;
            }

            // Migration info is shown only for a postpaid migration, while the SIM title below is
            // shown only for prepaid without migration, so the two are never shown together.
            IsToShowMigrateInfo = !OnBoardingDataManager.Instance.IsPlanPrepaid && OnBoardingDataManager.Instance.IsOoMigration;

            IsToShowSimTitle = OnBoardingDataManager.Instance.IsPlanPrepaid && !OnBoardingDataManager.Instance.IsOoMigration;

            LoadLabels();
            IsLoading = false;
        }

        /// <summary>
        /// Removes only entries that are Matrixx20ObStaticOffer instances and leaves other offer
        /// requests in place; a null list is left as it is.
        /// </summary>
        private void CleanStaticOffers()
        {
            if (OnBoardingDataManager.Instance.Offers != null)
            {
                var staticOffersList = OnBoardingDataManager.Instance.Offers.OfType<Matrixx20ObStaticOffer>();
                OnBoardingDataManager.Instance.Offers.RemoveAll(o => staticOffersList.Contains(o));
            }
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.RecommendPlansTitle;
            SecondButtonText = String.Empty;
            ThirdButtonText = String.Empty;
            SimOnlyText = "Choose a Plan";
            SimAndPlanText = _languageManager.Language.Label.SimAndPlanLabel;
            PlanTitleText = _languageManager.Language.Label.PlanTitleTextLabel;
            PlanSubTitleText = _languageManager.Language.Label.PlanSubTitleTextLabel;
            ImpInfoTitle = _languageManager.Language.Label.ImportantInfoTextLabel;
            // The first argument is the whole footer as one plain string, and the list splits the
            // same text into four spans: a red heavy asterisk, normal text, a red clickable part
            // that runs ViewPayGRatesCommand, and normal text again.
            ImpInfoTextTwo = new OoFormattedText(("* " + _languageManager.Language.Label.DataFooterTextLabel1 + " " + _languageManager.Language.Label.DataFooterTextLabel2 + " " + _languageManager.Language.Label.DataFooterTextLabel3), null, "#000000", false, false, false,
                new List<FormattedText>()
                {
                    new FormattedText{ Text = ("* "), FontFamily = Legacy.BL.Enum.FontFamily.CymevikHeavy, FontSize = 16, Color = "#ED1C24"},
                    new FormattedText{ Text = (_languageManager.Language.Label.DataFooterTextLabel1), FontFamily = Legacy.BL.Enum.FontFamily.NotoSansLite, FontSize = 12, Color = "#000000"},
                    new FormattedText{ Text = (_languageManager.Language.Label.DataFooterTextLabel2), FontFamily = Legacy.BL.Enum.FontFamily.CymevikHeavy, FontSize = 12, Color = "#ED1C24", Isclickable = true, ClickCommand = ViewPayGRatesCommand},
                    new FormattedText{ Text = (_languageManager.Language.Label.DataFooterTextLabel3), FontFamily = Legacy.BL.Enum.FontFamily.NotoSansLite, FontSize = 12, Color = "#000000"}
                }, FontStyleEnum.NotoSansBold, false);
        }

        #endregion

        #region Methods

        private List<Matrixx20UnsubscribedPlan> VerifyTopSeller(List<Matrixx20UnsubscribedPlan> aux)
        {
            if (aux != null && aux.Count > 0)
            {
                var auxList = new List<Matrixx20UnsubscribedPlan>();
                var topSeller = aux.FirstOrDefault(p => p.IsTopSeller);
                if (topSeller != null)
                {
                    aux.Remove(topSeller);
                    aux = aux.OrderBy(p => p.PriceValue).ToList();
                    auxList.Add(topSeller);
                    auxList.AddRange(aux);
                    topSeller.Title = _languageManager.Language.Label.TopSeller;

                    if (aux.Count > 1)
                    {
                        auxList[1].Title = _languageManager.Language.Label.MorePlans;
                    }

                    return auxList;
                }

                return aux;
            }

            return aux;
        }

        /// <summary>
        /// A plan without an Id is treated as pay-as-you-go: any selected subscription is cleared
        /// and a synthetic plan from GetSmartSimPlan is stored instead. Otherwise the plan is
        /// wrapped in a new subscription and the current Plans list is copied into the manager.
        /// Both branches mark credit info as updated.
        /// </summary>
        public async override void ChoosePlanAsync(Matrixx20UnsubscribedPlan plan)
        {
            IsLoading = true;
            if (!plan.Id.HasValue)
            {
                OnBoardingDataManager.Instance.SelectedPlanSubscription = null;
                OnBoardingDataManager.Instance.PAYGPlan = GetSmartSimPlan();
                OnBoardingDataManager.Instance.PlanIsPAYG = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
            }
            else
            {
                OnBoardingDataManager.Instance.SelectedPlanSubscription = new Matrixx20PlanSubscription() { Plan = plan };

                OnBoardingDataManager.Instance.PlansList = Plans.ToList();

                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;

                OnBoardingDataManager.Instance.PlanIsPAYG = false;

                OnBoardingDataManager.Instance.SelectedPlanType = plan.PlanSubscriptionType;
            }

            // Static offers are appended before navigating, so the next onboarding block sees them
            // in the shared offer list.
            AddStaticOffers();

            await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);

            // After moving on in the temporary flow, the credit-limit variant of this view is
            // dropped from the stack so back navigation skips it.
            if (OnboardingNavigationManager.Instance.IsInTemporaryFlow)
            {
                _navigationService.RemoveViewFromStack("OBRecommendedPlansViewCreditLimitFlow");
            }
        }


        /// <summary>
        /// Builds the pay-as-you-go plan with data, voice and SMS items whose values come from
        /// Globals constants. Id is left unset, which matches the branch in ChoosePlanAsync that
        /// treats plans without an Id as pay-as-you-go.
        /// </summary>
        public Matrixx20UnsubscribedPlan GetSmartSimPlan()
        {
            return new Matrixx20UnsubscribedPlan()
            {
                PlanName = _languageManager.Language.Title.PayAsYouGo,
                Details = _languageManager.Language.Msg.PayAsYouGoDetails,
                PlanItems = new List<Matrixx20UnsubscribedPlanItem>()
                {
                    new Matrixx20UnsubscribedPlanItem{ IconId = Resources.PclImages.Addons.Data, Value = Selfcare.Utils.Globals.HAMMER_PAYG_DATA_VALUE, Unit = _languageManager.Language.Unit.Bz_mb},
                    new Matrixx20UnsubscribedPlanItem{ IconId = Resources.PclImages.Addons.Voice, Value = Selfcare.Utils.Globals.HAMMER_PAYG_VOICE_VALUE, Unit = _languageManager.Language.Unit.Bz_min},
                    new Matrixx20UnsubscribedPlanItem{ IconId = Resources.PclImages.Addons.SMS, Value = Selfcare.Utils.Globals.HAMMER_PAYG_SMS_VALUE, Unit = _languageManager.Language.Unit.Bz_sms},
                }
            };
        }

        /// <summary>
        /// Does nothing when there are no static offers and creates the shared list only when it is
        /// null; the static offers can be added because they are offer requests.
        /// </summary>
        private void AddStaticOffers()
        {
            if (staticOffers != null && staticOffers.Count > 0)
            {
                if (OnBoardingDataManager.Instance.Offers == null)
                {
                    OnBoardingDataManager.Instance.Offers = new List<Matrixx20ObOfferRequest>();
                }

                OnBoardingDataManager.Instance.Offers.AddRange(staticOffers);
            }
        }

        /// <summary>
        /// Opens OBBYOPView, or its CreditLimitFlow variant in the temporary flow, where the
        /// credit-limit variant of this view is also removed from the stack after navigating.
        /// </summary>
        public override void FirstButtonAction()
        {
            base.FirstButtonAction();
            IsLoading = true;
            AddStaticOffers();
            
            if (OnboardingNavigationManager.Instance.IsInTemporaryFlow)
            {
                NavigateTo("OBBYOPViewCreditLimitFlow", NavigationStackMode.NORMAL);
                _navigationService.RemoveViewFromStack("OBRecommendedPlansViewCreditLimitFlow");
            }
            else
            {
                NavigateTo("OBBYOPView", NavigationStackMode.NORMAL);
            }
        }

        /// <summary>
        /// Static offers are appended for both plan types, but navigation to the pay-as-you-go
        /// details happens only when the plan is prepaid, using the CreditLimitFlow variant in the
        /// temporary flow.
        /// </summary>
        public override void SecondButtonAction()
        {
            base.SecondButtonAction();
            IsLoading = true;
            AddStaticOffers();

            if (OnBoardingDataManager.Instance.IsPlanPrepaid)
            {
                if (OnboardingNavigationManager.Instance.IsInTemporaryFlow)
                {
                    NavigateTo("OBPayAsYouGoDetailsViewCreditLimitFlow",NavigationStackMode.NORMAL);
                    _navigationService.RemoveViewFromStack("OBRecommendedPlansViewCreditLimitFlow");
                }
                else
                {
                    NavigateTo("OBPayAsYouGoDetailsView",NavigationStackMode.NORMAL);
                }
            }
        }

        #endregion
    }
}
