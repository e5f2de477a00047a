/*
 * Shows the billing-cycle days the account can move to, lets the user pick a different one and
 * submits that choice. The constructor sets the default colours, an empty list and the change
 * command. LoadDataAsync fills the labels around the base load, and DataAccessAsync fetches the
 * offsets and marks the first one as current. SelectBillingCycle moves the SELECTED status between
 * list entries and enables the footer. ChangeBillingCycleCommand sends the selected day to the
 * billing manager only while the footer is enabled and reports either success or the server's
 * error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
 using Selfcare.Utils.Improvements;

 namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASChangeBillingCycleViewModel : Matrixx20BaseNavigationViewModel
    {
        protected string _dateLabel;
        protected string _currentBillingDayLabel;
        protected string _iconName;
        protected string _topMessageLabel;
        protected string _headerLabel;
        protected string _bottomLabel;
        protected string _changeButtonText;
        /// <summary>
        /// Status on each entry carries the selection state: one CURRENT entry set on load, at most
        /// one SELECTED entry kept by SelectBillingCycle, and DEFAULT for the rest.
        /// </summary>
        protected FastObservableCollection<Matrixx20BillingCycle> _billingCyclesList;
        /// <summary>
        /// Set to the first list entry after data access; SelectBillingCycle compares against it so
        /// that taps on the current day are ignored.
        /// </summary>
        protected Matrixx20BillingCycle _currentBillingCycle;
        protected string _dateLabelColor;
        protected string _topBackgroundColor;
        protected string _currentBillingDayLabelColor;
        protected string _topMessageLabelColor;
        protected string _headerLabelColor;
        protected string _bottomLabelColor;
        protected string _topSeparatorColor;
        
        public string DateLabel
        {
            get => _dateLabel;
            set => Set(() => DateLabel, ref _dateLabel, value);
        }

        public string CurrentBillingDayLabel
        {
            get => _currentBillingDayLabel;
            set => Set(() => CurrentBillingDayLabel, ref _currentBillingDayLabel, value);
        }

        public string IconName
        {
            get => _iconName;
            set => Set(() => IconName, ref _iconName, value);
        }
        
        public string TopMessageLabel
        {
            get => _topMessageLabel;
            set => Set(() => TopMessageLabel, ref _topMessageLabel, value);
        }
        
        public string HeaderLabel
        {
            get => _headerLabel;
            set => Set(() => HeaderLabel, ref _headerLabel, value);
        }
        
        public string BottomLabel
        {
            get => _bottomLabel;
            set => Set(() => BottomLabel, ref _bottomLabel, value);
        }
        
        public string ChangeButtonText
        {
            get => _changeButtonText;
            set => Set(() => ChangeButtonText, ref _changeButtonText, value);
        }
        
        public FastObservableCollection<Matrixx20BillingCycle> BillingCyclesList
        {
            get => _billingCyclesList;
            set => Set(() => BillingCyclesList, ref _billingCyclesList, value);
        }
        
        public Matrixx20BillingCycle CurrentBillingCycle
        {
            get => _currentBillingCycle;
            set => Set(() => CurrentBillingCycle, ref _currentBillingCycle, value);
        }
        
        public string DateLabelColor
        {
            get => _dateLabelColor;
            set => Set(() => DateLabelColor, ref _dateLabelColor, value);
        }
        
        public string TopBackgroundColor
        {
            get => _topBackgroundColor;
            set => Set(() => TopBackgroundColor, ref _topBackgroundColor, value);
        }
     
        public string CurrentBillingDayLabelColor
        {
            get => _currentBillingDayLabelColor;
            set => Set(() => CurrentBillingDayLabelColor, ref _currentBillingDayLabelColor, value);
        }
        
        public string TopMessageLabelColor
        {
            get => _topMessageLabelColor;
            set => Set(() => TopMessageLabelColor, ref _topMessageLabelColor, value);
        }
        
        public string HeaderLabelColor
        {
            get => _headerLabelColor;
            set => Set(() => HeaderLabelColor, ref _headerLabelColor, value);
        }
        
        public string BottomLabelColor
        {
            get => _bottomLabelColor;
            set => Set(() => BottomLabelColor, ref _bottomLabelColor, value);
        }
        
        public string TopSeparatorColor
        {
            get => _topSeparatorColor;
            set => Set(() => TopSeparatorColor, ref _topSeparatorColor, value);
        }

        public ASChangeBillingCycleViewModel()
        { 
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            // Colours are hex strings set once here as defaults; the label texts they style are
            // filled later in LoadDataAsync.
            TitleViewColor = "#ED1C24";
            TopBackgroundColor = "#F2F2F2";
            DateLabelColor = "#000000";
            CurrentBillingDayLabelColor = "#000000";
            TopMessageLabelColor = "#7A7A7A";
            HeaderLabelColor = "#000000";
            BottomLabelColor = "#CBCBCB";
            TopSeparatorColor = "#7A7A7A";
            // Created empty so the view has a collection to bind before DataAccessAsync replaces
            // its contents.
            BillingCyclesList = new FastObservableCollection<Matrixx20BillingCycle>();
            ChangeBillingCycleCommand = CreateChangeBillingCycleCommand();
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            IconName = PclImages.Addons.SMS;
            await base.LoadDataAsync();
            ChangeButtonText = _languageManager.Language.BtnLabel.Change;
            DateLabel = _languageManager.Language.Label.DateLabel;
            TopMessageLabel = _languageManager.Language.Label.WeAreBillingInThisDayLabel;
            HeaderLabel = _languageManager.Language.Label.YouCanChooseAnotherOne;
            BottomLabel = _languageManager.Language.Label.YouChangeThreeTimesBilling;
            TitleView = _languageManager.Language.Title.AfterSales.BillingCycle;
            // The footer stays disabled until SelectBillingCycle receives a day other than the
            // current one, and that flag also gates the change command.
            IsFooterEnabled = false;
            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            Matrixx20Response<Matrixx20GetBillingCycleOffsetsResponse> getBillingCycleResponse = await Matrixx20BillingManager.Matrixx20GetBillingCyclesOffset();
            if (!getBillingCycleResponse.HasSuccess)
            {
                // On failure a retry message is shown with BackCommand as its close action, and
                // the list stays empty.
                ShowRetryMessageWithCloseCommand(_languageManager.Language.Error.Oops, BackCommand);
            }
            else
            {
                List<Matrixx20BillingCycle> auxList = new List<Matrixx20BillingCycle>();
                // Each offset day becomes a DEFAULT entry whose display text is the day followed
                // by the suffix from DateUtils.GetDaySuffix, e.g. day 15 is shown as "15" plus
                // that suffix.
                getBillingCycleResponse.Result.BillingCycles.ForEach(i => auxList.Add(new Matrixx20BillingCycle()
                {
                    Day = i,
                    DayDisplay = i + DateUtils.GetDaySuffix(i),
                    Status = CreditLimitAndBillingStatus.DEFAULT
                }));
                // Reset fills the existing collection instead of assigning a new one, so views
                // already bound to BillingCyclesList keep the same instance.
                BillingCyclesList.Reset(auxList);
                
                // The first offset returned is treated as the account's current billing day and
                // marked CURRENT; its display text feeds the current-day label.
                CurrentBillingCycle = BillingCyclesList[0];
                CurrentBillingCycle.Status = CreditLimitAndBillingStatus.CURRENT;
                CurrentBillingDayLabel = CurrentBillingCycle?.DayDisplay;
            }
        }

        public void SelectBillingCycle(Matrixx20BillingCycle cycle)
        {
            // A tap on the current day is ignored, which leaves any earlier selection and the
            // footer state as they were.
            if (CurrentBillingCycle == cycle)
            {
                return;
            }

            IsFooterEnabled = true;
            // Clears any previous SELECTED entry back to DEFAULT while keeping CURRENT, then marks
            // the tapped cycle. E.g. with days 1 (current), 10 and 20: tapping 10 selects it, and
            // tapping 20 next returns 10 to DEFAULT and selects 20.
            BillingCyclesList.ForEach(bC => bC.Status = bC.Status != CreditLimitAndBillingStatus.CURRENT ? CreditLimitAndBillingStatus.DEFAULT : CreditLimitAndBillingStatus.CURRENT);
            cycle.Status = CreditLimitAndBillingStatus.SELECTED;
        }
        
        public RelayCommand ChangeBillingCycleCommand { get; private set; }

        private RelayCommand CreateChangeBillingCycleCommand()
        {
            return new RelayCommand( async () =>
            {
                // Does nothing until a day has been selected, because the request below takes the
                // SELECTED entry with First, which throws when no entry matches.
                if (!IsFooterEnabled)
                {
                    return;
                }
                IsLoading = true;

                // Account number and user id come from the active user's subscription; DateOffset
                // is the selected day as text, e.g. "20".
                Matrixx20Response<bool> response = await Matrixx20BillingManager.Matrixx20UpdateBillingCycle(new Matrixx20UpdateBillingCycleRequest()
                {
                    AccountNumber = UserManager.Instance.ActiveUser.Subscription.AccountNo,
                    UserId = UserManager.Instance.ActiveUser.Subscription.UserId,
                    DateOffset = BillingCyclesList.First(bC => bC.Status == CreditLimitAndBillingStatus.SELECTED).Day.ToString(),
                });
                
                // Loading is cleared before the result dialog appears, on both outcomes.
                IsLoading = false;

                if (response.HasSuccess)
                {
                    // Both dialog actions are BackCommand, so confirming the success message
                    // leaves this screen.
                    ShowSuccessMessage(_languageManager.Language.Msg.BillingCycleUpdated, BackCommand, BackCommand);
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                }
            });
        }
    }
}
