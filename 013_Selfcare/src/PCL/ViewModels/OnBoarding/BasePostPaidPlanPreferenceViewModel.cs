/*
 * Abstract base for the postpaid plan preference onboarding page. The constructor sets colours and
 * the image, creates an empty option collection and wires the back command. LoadDataAsync only
 * fills the subtitle and prompt text. Subclasses must set SelectedPlan before calling
 * CreateSubscriptions, which builds the three contract options from it. SelectPlan and
 * CustomizeSubscription are empty hooks here, and CheckIfFooterEnabled derives the footer state
 * from whichever option is selected.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public abstract class BasePostPaidPlanPreferenceViewModel : Matrixx20BaseNavigationViewModel
    {
        #region *** Properties ***
        //Store selected plan
        protected Matrixx20UnsubscribedPlan SelectedPlan;
        #endregion

        #region *** UI Properties ***
        /// <summary>
        /// Replaced with a new instance by Clean rather than emptied in place.
        /// </summary>
        protected FastObservableCollection<Matrixx20PlanSubscription> _planSubscriptions;

        public FastObservableCollection<Matrixx20PlanSubscription> PlanSubscriptions
        {
            get { return _planSubscriptions; }
            set { Set(() => PlanSubscriptions, ref _planSubscriptions, value); }
        }

        protected string _primaryButtonText;
        public string PrimaryButtonText { get { return _primaryButtonText; } set { Set(() => PrimaryButtonText, ref _primaryButtonText, value); } }

        protected string _chooseCombinationText;
        public string ChooseCombinationText { get { return _chooseCombinationText; } set { Set(() => ChooseCombinationText, ref _chooseCombinationText, value); } }

        protected bool _isPlanEdited;
        public bool IsPlanEdited { get { return _isPlanEdited; } set { Set(() => IsPlanEdited, ref _isPlanEdited, value); } }
        
        protected string _brightnessImage;
        public string BrightnessImage { get { return _brightnessImage; } set { Set(() => BrightnessImage, ref _brightnessImage, value); } }
        #endregion

        #region *** Constructors ***
        protected BasePostPaidPlanPreferenceViewModel()
        {
            // No onboarding step is set for this page.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            NavigationBarColor = "#C2E8F1";
            SubTitleBackgroundColor = "#F7E78B";
            BackgroundColor = "#65C4DB";
            BrightnessImage = PclImages.Brightness_Image;
            // Starting with an empty collection keeps PlanSubscriptions non-null, so
            // CheckIfFooterEnabled and CreateSubscriptions can run before any load.
            PlanSubscriptions = new FastObservableCollection<Matrixx20PlanSubscription>();
            BackCommand = CreateGoToBackPageCommand();
        }
        #endregion

        #region *** Public methods ***
        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            await base.LoadDataAsync();

            SubTitle = _languageManager.Language.Label.SubTitlePlansPreference;
            ChooseCombinationText = _languageManager.Language.Label.ChooseOneCombination;

            // When a subclass calls this, IsLoading is cleared before the subclass finishes its
            // own load.
            IsLoading = false;
        }

        public override void Clean(string key)
        {
            base.Clean(key);
            // Assigning a new collection raises a PropertyChanged for PlanSubscriptions, so bound
            // views switch to the empty one.
            PlanSubscriptions = new FastObservableCollection<Matrixx20PlanSubscription>();
        }
        #endregion

        #region *** Protected methods ***
        /// <summary>
        /// Requires a non-null SelectedPlan, because Clone is called on it for each option.
        /// </summary>
        protected void CreateSubscriptions()
        {
            var subscriptions = new List<Matrixx20PlanSubscription>()
            {
                new Matrixx20PlanSubscription
                {
                    // Each option takes the result of its own Clone call rather than sharing the
                    // SelectedPlan instance. The three periods run from no contract through twelve
                    // months to twenty-four months.
                    Period = PlanSubscriptionPeriodEnum.NO_CONTRACT,
                    Plan = SelectedPlan.Clone(),
                    Title = _languageManager.Language.Label.NoContract
                },
                new Matrixx20PlanSubscription
                {
                    Period = PlanSubscriptionPeriodEnum.TWELVE_MONTHS,
                    Plan = SelectedPlan.Clone(),
                    Title = _languageManager.Language.Label.TwelveMonthContract
                },
                new Matrixx20PlanSubscription
                {
                    Period = PlanSubscriptionPeriodEnum.TWENTY_FOUR_MONTHS,
                    Plan = SelectedPlan.Clone(),
                    Title = _languageManager.Language.Label.TwentyFourMonthContract
                }
            };

            // Hands the three options to the existing collection's Reset instead of assigning a
            // new collection.
            PlanSubscriptions.Reset(subscriptions);
        }
        /// <summary>
        /// The base class does nothing here, so selection has an effect only in subclasses that
        /// override it.
        /// </summary>
        public virtual void SelectPlan(Matrixx20PlanSubscription subscription)
        {
        }

        /// <summary>
        /// Returns true at the first selected option. An empty collection, or one with nothing
        /// selected, yields false.
        /// </summary>
        protected bool CheckIfFooterEnabled()
        {
            foreach (var subscription in PlanSubscriptions)
            {
                if (subscription.IsSelected)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Empty hook; subclasses may override it to act on a single option.
        /// </summary>
        public virtual void CustomizeSubscription(Matrixx20PlanSubscription subscription)
        {

        }
        #endregion

        #region *** Actions ***
        /// <summary>
        /// Clears the options and disables the footer before going back, so the page holds no stale
        /// choice when it is shown again.
        /// </summary>
        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                PlanSubscriptions.Clear();
                IsFooterEnabled = false;
                _navigationService.GoBack();
            });
        }
        #endregion
    }
}
