/*
 * Shows the balances that will carry over when a user migrates, and lets them continue or back out
 * of the onboarding flow. LoadDataAsync sets every label from the old subscription type kept in
 * OnBoardingDataManager, then runs the base load. For a prepaid subscription, DataAccessAsync
 * fetches the balances and fills Balances with two rows. If that fetch fails, it hides the
 * balances view and switches the second label to the generic wording. Going back during
 * after-sales migration also clears the shared onboarding data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// Only the prepaid path fetches balances; other subscription types show text only and leave
    /// Balances empty.
    /// </summary>
    public class OBMigrateBalancesViewModel : Matrixx20BaseNavigationViewModel
    {

        string _continueButtonLabel;
        public string ContinueButtonLabel
        {
            get => _continueButtonLabel;
            set => Set(() => ContinueButtonLabel, ref _continueButtonLabel, value);
        }

        string _firstLabel;
        public string FirstLabel
        {
            get => _firstLabel;
            set => Set(() => FirstLabel, ref _firstLabel, value);
        }

        string _secondLabel;
        public string SecondLabel
        {
            get => _secondLabel;
            set => Set(() => SecondLabel, ref _secondLabel, value);
        }

        FastObservableCollection<OoTitleValueInfoElement> _balances;
        public FastObservableCollection<OoTitleValueInfoElement> Balances
        {
            get => _balances;
            set => Set(() => Balances, ref _balances, value);
        }

        bool _isToShowBalancesView;
        public bool IsToShowBalancesView
        {
            get => _isToShowBalancesView;
            set => Set(() => IsToShowBalancesView, ref _isToShowBalancesView, value);
        }

        string _firstLabelColor;
        public string FirstLabelColor
        {
            get => _firstLabelColor;
            set => Set(() => FirstLabelColor, ref _firstLabelColor, value);
        }

        string _secondLabelColor;
        public string SecondLabelColor
        {
            get => _secondLabelColor;
            set => Set(() => SecondLabelColor, ref _secondLabelColor, value);
        }

        public OBMigrateBalancesViewModel()
        {
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            IsToShowToolbarShadow = true;
            IsToShowFooterShadow = false;
            IsFooterEnabled = true;

            Balances = new FastObservableCollection<OoTitleValueInfoElement>();

            BackgroundColor = "#F9F9F9";
            FirstLabelColor = "#ED1C24";
            SecondLabelColor = "#000000";
        }

        public async override Task LoadDataAsync()
        {
            // The balances view is shown only for an old PREPAID subscription, and the second
            // label is chosen to match that choice.
            IsToShowBalancesView = OnBoardingDataManager.Instance.OldOoSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID;
            TitleView = _languageManager.Language.Title.OnBoarding.MigrateBalancesTitle;
            ContinueButtonLabel = _languageManager.Language.BtnLabel.Continue;
            FirstLabel = _languageManager.Language.Label.AttentionPlease;
            SecondLabel = IsToShowBalancesView ? _languageManager.Language.Label.BalancesWillBeMigrated : _languageManager.Language.Label.CurrentBalancesWillBeMigrated;
            await base.LoadDataAsync();
        }

        /// <summary>
        /// Runs the base data access first, then the balance fetch, which only applies to prepaid
        /// subscriptions.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            await base.DataAccessAsync();

            // The list is built off-screen and swapped in with a single Reset. On failure the
            // empty list is swapped in, which clears any rows from an earlier load.
            var balancesList = new List<OoTitleValueInfoElement>();
            if (OnBoardingDataManager.Instance.OldOoSubscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID)
            {
                IsLoading = true;
                // The user id is cast to int because the balances call takes an int.
                var response = await Matrixx20OnBoardingManager.Matrixx20GetBalances(OnBoardingDataManager.Instance.SelectedNumber, (int)OnBoardingDataManager.Instance.UserInformation.UserId);
                if (response.HasSuccess && response.Result != null)
                {
                    // On success exactly two rows are added: the standard balance formatted with
                    // its currency, then the loyalty points as a plain number.
                    balancesList.Add(new OoTitleValueInfoElement { ValueInfoTitle = _languageManager.Language.Label.Credit, ValueInfoDescription = response.Result.StandardBalance.GetPriceWithCurrency(), BackgroundColor = "#FFFFFF", ValueInfoDescriptionColor = "#000000", ValueInfoTitleColor = "#000000", HasRoundCorners = true });
                    balancesList.Add(new OoTitleValueInfoElement { ValueInfoTitle = _languageManager.Language.Label.NojoomPoints, ValueInfoDescription = response.Result.LoyaltyPoints.ToString(), BackgroundColor = "#FFFFFF", ValueInfoDescriptionColor = "#000000", ValueInfoTitleColor = "#000000", HasRoundCorners = true });
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                    // The label and view flag are reverted here because LoadDataAsync may already
                    // have set them for the prepaid case.
                    SecondLabel = _languageManager.Language.Label.CurrentBalancesWillBeMigrated;
                    IsToShowBalancesView = false;
                }
                Balances.Reset(balancesList);
                IsLoading = false;
            }
        }

        RelayCommand _continueCommand;
        public RelayCommand ContinueCommand => _continueCommand ?? (_continueCommand = new RelayCommand(async () =>
        {
            await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);
        }));

        /// <summary>
        /// In after-sales migration the shared onboarding state is cleared before navigating back,
        /// so a later entry starts fresh.
        /// </summary>
        protected override void GoBackCommand()
        {
            if (Globals.IsInAfterSalesMigration)
            {
                OnBoardingDataManager.Clean();
            }
            base.GoBackCommand();
        }
    }
}
