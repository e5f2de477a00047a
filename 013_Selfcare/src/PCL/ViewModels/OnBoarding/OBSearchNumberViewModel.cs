/*
 * Drives the onboarding step where the user browses available phone numbers on three tabs
 * (non-vanity, silver, bronze), optionally filters them by a typed pattern, picks one and reserves
 * it. Changing the search text or the tab clears the list and resets paging; once CanGetNumbers is
 * on, text changes fetch after a one-second pause and tab changes fetch at once. Pages of ten come
 * through GetNumbers, CallService and ProcessServiceResponse, with _isGettingNumbers allowing one
 * fetch at a time, and the view's scroll callbacks advance _pageIndex. The continue command
 * reserves the chosen number and writes it into the shared OnBoardingDataManager instance before
 * navigating. The search text and tab survive in the aux fields so LoadDataAsync can restore them,
 * until Clean resets them.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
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
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBSearchNumberViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Page size sent to the service, also used to work out which scroll position asks for the
        /// next page.
        /// </summary>
        private const int PAGE_COUNT = 10;
        private const int SCROLL_VALUE = 1;
        /// <summary>
        /// Pause after the last keystroke before a search runs.
        /// </summary>
        private const int SEARCH_TIMER_MILLIS = 1000;

        /// <summary>
        /// True while a fetch is running; GetNumbers returns early while it is set, so only one
        /// request is in flight.
        /// </summary>
        private bool _isGettingNumbers;
        /// <summary>
        /// Set when a page comes back null or empty; stops further paging until NumbersClean resets
        /// it.
        /// </summary>
        private bool _thereIsNoMoreNumbersForThisPattern;
        /// <summary>
        /// Belongs to the pending typing delay; a newer keystroke cancels it so only the last one
        /// leads to a fetch.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        private string _searchNumber;
        private Matrixx20ReservedNumber _selectedNumber;
        private FastObservableCollection<Matrixx20ReservedNumber> _numbers;
        private List<OoTabLayoutElement> _tabs;
        private string _searchLabel;
        private string _reservedDuringLabel;
        private bool _isToShowReservedDuringLabel;
        private string _roLabel;
        private string _bookLabel;
        private int _selectedTabIndex;
        private string _continueLabel;
        private bool _searchEnabled;

        /// <summary>
        /// These keep the last search text and tab so LoadDataAsync can restore them; a null tab
        /// restores to 0.
        /// </summary>
        private string _searchNumberAux;
        private int? _selectedTabIndexAux;

        private string _searchMainBackgroundColor;
        private string _tableViewBackgroundColor;
        private string _searchNumberLayoutColor;
        private string _searchLabelTextColor;
        private string _separatorBackgroundColor;

        public string SearchNumber
        {
            get { return _searchNumber; }
            set
            {
                // Any new text starts a fresh result set: the list is cleared and paging goes back
                // to page 1 before the delayed fetch.
                Set(() => SearchNumber, ref _searchNumber, value);
                _searchNumberAux = value;
                NumbersClean();
                if (CanGetNumbers)
                {
                    // Not awaited, so the setter returns at once while the delay runs in the
                    // background.
                    UserTypeDelayToGetNumbers();
                }
            }
        }

        private async Task UserTypeDelayToGetNumbers()
        {
            try
            {
                if (_tokenSource != null)
                {
                    _tokenSource.Cancel();
                    _tokenSource = null;
                }
            }
            catch (TaskCanceledException taskCanceledException)
            {
                var delay = taskCanceledException.Message.Length;
            }
            finally
            {
                _tokenSource = new CancellationTokenSource();
                // When a later keystroke cancels this token, the await throws and this call never
                // reaches GetNumbers.
                await Task.Delay(SEARCH_TIMER_MILLIS, _tokenSource.Token);

                await GetNumbers();
            }
        }

        public Matrixx20ReservedNumber SelectedNumber
        {
            get { return _selectedNumber; }
            set { Set(() => SelectedNumber, ref _selectedNumber, value); }
        }

        public FastObservableCollection<Matrixx20ReservedNumber> Numbers
        {
            get { return _numbers; }
            set { Set(() => Numbers, ref _numbers, value); }
        }

        public List<OoTabLayoutElement> Tabs
        {
            get { return _tabs; }
            set { Set(() => Tabs, ref _tabs, value); }
        }

        public string SearchLabel
        {
            get => _searchLabel;
            set => Set(() => SearchLabel, ref _searchLabel, value);
        }

        public string ReservedDuringLabel
        {
            get { return _reservedDuringLabel; }
            set { Set(() => ReservedDuringLabel, ref _reservedDuringLabel, value); }
        }

        public bool IsToShowReservedDuringLabel
        {
            get { return _isToShowReservedDuringLabel; }
            set { Set(() => IsToShowReservedDuringLabel, ref _isToShowReservedDuringLabel, value); }
        }

        public string RoLabel
        {
            get { return _roLabel; }
            set { Set(() => RoLabel, ref _roLabel, value); }
        }

        public string BookLabel
        {
            get { return _bookLabel; }
            set { Set(() => BookLabel, ref _bookLabel, value); }
        }

        public int SelectedTabIndex
        {
            get { return _selectedTabIndex; }
            set
            {
                Set(() => SelectedTabIndex, ref _selectedTabIndex, value);
                // Tabs 1 and 2 are the silver and bronze tabs, the only ones that show the
                // reservation notice.
                IsToShowReservedDuringLabel = value == 1 || value == 2;
                NumbersClean();
                _selectedTabIndexAux = value;
                if (CanGetNumbers)
                {
                    // Not awaited and not delayed, unlike text changes. If a fetch is already
                    // running this returns early, and CallService then notices the tab change and
                    // fetches again.
                    GetNumbers();
                }
            }
        }

        public string ContinueLabel
        {
            get { return _continueLabel; }
            set { Set(() => ContinueLabel, ref _continueLabel, value); }
        }

        public bool SearchEnabled
        {
            get => _searchEnabled;
            set => Set(() => SearchEnabled, ref _searchEnabled, value);
        }

        public bool CanGetNumbers { get; set; }

        /// <summary>
        /// One-based page number sent to the service; NumbersClean sets it back to 1.
        /// </summary>
        private int _pageIndex = 1;

        public OBSearchNumberViewModel()
        {
            IsLoading = true;

            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            // Must exist before LoadLabels, which sets SearchNumber and so runs NumbersClean on
            // this collection.
            Numbers = new FastObservableCollection<Matrixx20ReservedNumber>();

            LoadLabels();

            SearchMainBackgroundColor = "#F9F9F9";
            TableViewBackgroundColor = "#F9F9F9";
            SearchNumberLayoutColor = "#FFF9DC";
            SearchLabelTextColor = "#ED1C24";
            SeparatorBackgroundColor = "#ED1C24";

            ResetSearchButtonCommand = CreateResetSearchButtonCommand();
            ContinueButtonCommand = CreateContinueButtonCommand();

            // Tab indexes must match the cases in CallService and the silver and bronze checks on
            // tabs 1 and 2.
            var moreNumbers = new OoTabLayoutElement { Index = 0, Title = _languageManager.Language.Label.MoreNumbers };
            var silverNumbers = new OoTabLayoutElement { Index = 1, Title = _languageManager.Language.Label.SilverToBuy };
            var bronzeNumbers = new OoTabLayoutElement { Index = 2, Title = _languageManager.Language.Label.BronzeToBuy };

            Tabs = new List<OoTabLayoutElement> { moreNumbers, silverNumbers, bronzeNumbers };
        }

        /// <summary>
        /// Clears the flag on every listed number so only one is marked, then enables the footer's
        /// continue button; NumbersClean disables it again.
        /// </summary>
        public void SelectReserveNumber(Matrixx20ReservedNumber reserveNumber)
        {
            foreach (var number in Numbers)
            {
                number.IsSelected = false;
            }

            reserveNumber.IsSelected = true;
            SelectedNumber = reserveNumber;
            IsFooterEnabled = true;
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            // Restores the last tab, or tab 0 if none was kept since construction or Clean.
            SelectedTabIndex = _selectedTabIndexAux.GetValueOrDefault();
            // Turned off after the tab is restored, so the SearchNumber assignments below,
            // including the one in LoadLabels, only clear the list; DataAccessAsync does the
            // fetch.
            CanGetNumbers = false;

            LoadLabels();
            IsFooterEnabled = false;
            SearchNumber = _searchNumberAux ?? string.Empty;
            Tabs[0].Title = _languageManager.Language.Label.MoreNumbers;
            Tabs[1].Title = _languageManager.Language.Label.SilverToBuy;
            Tabs[2].Title = _languageManager.Language.Label.BronzeToBuy;

            await base.LoadDataAsync();
        }

        protected override async Task DataAccessAsync()
        {
            // Fetches the first page for the restored tab and text, and only then lets edits of
            // text or tab trigger fetches.
            await base.DataAccessAsync();

            await GetNumbers();

            CanGetNumbers = true;
        }

        private async Task GetNumbers()
        {
            // Set before the guard, so a call rejected while another fetch runs still leaves the
            // loading state on until that fetch ends.
            IsLoading = true;
            if (_isGettingNumbers)
            {
                return;
            }

            _isGettingNumbers = true;
            SearchEnabled = false;
            // Tab 1 gets the silver notice; every other tab, including 0, gets the bronze one.
            var numbersReservedDuring = SelectedTabIndex == 1
                ? _languageManager.Language.Label.NumbersReservedDuring
                : _languageManager.Language.Label.NumbersReservedDuringBronze;
            // Search stays disabled until CallService has finished and the list has been updated.
            ReservedDuringLabel = string.Format(numbersReservedDuring, 2);

            await CallService();

            SearchEnabled = true;
            _isGettingNumbers = false;
            IsLoading = false;
        }

        private void LoadLabels()
        {
            // Also runs NumbersClean through the SearchNumber setter, so the list is emptied
            // whenever labels load.
            SearchNumber = _searchNumberAux ?? string.Empty;
            TitleView = _languageManager.Language.Title.OnBoarding.SearchNewNumberTitle;
            ContinueLabel = _languageManager.Language.BtnLabel.Continue;
            SearchLabel = _languageManager.Language.Label.SearchNumberGuideline;
            var numbersReservedDuring = SelectedTabIndex == 1
                ? _languageManager.Language.Label.NumbersReservedDuring
                : _languageManager.Language.Label.NumbersReservedDuringBronze;
            ReservedDuringLabel = string.Format(numbersReservedDuring, 2);
            RoLabel = _languageManager.Language.Unit.OmrSymbol;
            BookLabel = string.Empty;
        }

        private async Task<bool> ReserveNumber()
        {
            IsLoading = true;
            // Reserves by MSISDN under the onboarding session's API id; on failure the error is
            // shown here and the caller only sees false.
            var response = await Matrixx20OnBoardingManager.Matrixx20ReserveNumber(SelectedNumber.Msisdn, OnBoardingDataManager.Instance.OnBoardingApisUuid);
            IsLoading = false;

            if (!response.HasSuccess)
            {
                ShowErrorMessage(response.ErrorMessage);
            }

            return response.HasSuccess;
        }

        public RelayCommand ContinueButtonCommand { get; private set; }
        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(
                async () =>
                {
                    // Does nothing without a selection, which SelectReserveNumber provides.
                    if (SelectedNumber != null)
                    {
                        IsLoading = true;
                        if (await ReserveNumber())
                        {
                            // Silver is checked before bronze; a number with neither flag counts
                            // as non-vanity. The flags are set by ProcessServiceResponse from the
                            // tab that loaded the list.
                            if (SelectedNumber.IsSilver)
                            {
                                OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.Silver;
                            }
                            else if (SelectedNumber.IsBronze)
                            {
                                OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.Bronze;
                            }
                            else
                            {
                                OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.NonVanity;
                            }

                            OnBoardingDataManager.Instance.SelectedNumberPrice = SelectedNumber.Price;
                            OnBoardingDataManager.Instance.SelectedNumber = SelectedNumber.Msisdn;
                            SelectedNumber.VanityTypeDesc = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString();
                            OnBoardingDataManager.Instance.ReservedNumber = SelectedNumber;

                            // Runs only after a successful reservation, with the choice already
                            // stored for later onboarding steps.
                            await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);
                        }
                    }
                });
        }

        public RelayCommand ResetSearchButtonCommand { get; private set; }
        private RelayCommand CreateResetSearchButtonCommand()
        {
            // Goes through the SearchNumber setter, so the list is cleared and, when enabled, a
            // delayed fetch runs with the "*" pattern.
            return new RelayCommand(() => { SearchNumber = string.Empty; });
        }

        private async Task CallService()
        {
            var size = PAGE_COUNT.ToString();
            var index = _pageIndex.ToString();
            // A blank search is sent as "*", so the service gets a pattern on every call.
            var pattern = string.IsNullOrWhiteSpace(_searchNumber) ? "*" : _searchNumber;
            var vanityCategoryId = string.Empty;
            // Any tab index other than 0 to 2 leaves the category as an empty string.
            switch (SelectedTabIndex)
            {
                case 0:
                    vanityCategoryId = VanityTypeHelper.GetStringValue(VanityTypeEnum.NonVanity);
                    break;
                case 1:
                    vanityCategoryId = VanityTypeHelper.GetStringValue(VanityTypeEnum.Silver);
                    break;
                case 2:
                    vanityCategoryId = VanityTypeHelper.GetStringValue(VanityTypeEnum.Bronze);
                    break;
            }

            // If the tab changed while waiting, this response is dropped and the call repeats for
            // the new tab. The tab setter has already cleared the list and set page 1, so that
            // call starts from the first page.
            var tabIndex = SelectedTabIndex;
            var response = await Matrixx20OnBoardingManager.Matrixx20GetAvailableNumbers(pattern, vanityCategoryId, size, index);
            if (tabIndex != SelectedTabIndex)
            {
                await CallService();
                return;
            }

            ProcessServiceResponse(response);
        }

        private void ProcessServiceResponse(Matrixx20Response<List<Matrixx20ReservedNumber>> response)
        {
            if (!response.HasSuccess)
            {
                ShowRetryMessage(response.ErrorMessage);
                // Stepping the page back means the next scroll trigger asks for the failed page
                // again, for example a failed page 3 leaves _pageIndex at 2 and the next trigger
                // requests 3. The index never goes below 1.
                if (_pageIndex > 1)
                {
                    _pageIndex--;
                }

                return;
            }

            if (response.Result.Count > 0)
            {
                Numbers.AddRange(response.Result);
                // The flags are applied to every item in the list, not just the new page, always
                // from the current tab.
                Numbers.ForEach(number => number.IsSilver = SelectedTabIndex == 1);
                Numbers.ForEach(number => number.IsBronze = SelectedTabIndex == 2);
            }
            else if (!string.IsNullOrWhiteSpace(_searchNumber) && Numbers.Count == 0)
            {
                ShowRetryMessage(_languageManager.Language.Error.NoRecordForSearch);
            }

            _thereIsNoMoreNumbersForThisPattern = response.Result == null || response.Result.Count == 0;
        }

        public async Task VerifyIfShouldGetMoreNumbers(int pos)
        {
            // Fires when the view reaches the last row of the current page: with 10 per page that
            // is position 9 on page 1 and 19 on page 2.
            if (pos == _pageIndex * PAGE_COUNT - 1 && !_thereIsNoMoreNumbersForThisPattern && !_isGettingNumbers)
            {
                _pageIndex++;
                await GetNumbers();
            }
        }

        /// <summary>
        /// Fetches the next page when the item shown is second to last, unless a fetch is running
        /// or the end of results was reached.
        /// </summary>
        public async Task LoadMoreNumbers(Matrixx20ReservedNumber number)
        {
            // With 10 items listed, showing the item at index 8 requests page 2.
            if (Numbers.IndexOf(number) == Numbers.Count - 2 && !_isGettingNumbers && !_thereIsNoMoreNumbersForThisPattern)
            {
                _pageIndex++;
                await GetNumbers();
            }
        }

        public string SearchMainBackgroundColor
        {
            get { return _searchMainBackgroundColor; }
            set { Set(() => SearchMainBackgroundColor, ref _searchMainBackgroundColor, value); }
        }

        public string TableViewBackgroundColor
        {
            get { return _tableViewBackgroundColor; }
            set { Set(() => TableViewBackgroundColor, ref _tableViewBackgroundColor, value); }
        }

        public string SearchNumberLayoutColor
        {
            get { return _searchNumberLayoutColor; }
            set { Set(() => SearchNumberLayoutColor, ref _searchNumberLayoutColor, value); }
        }

        public string SearchLabelTextColor
        {
            get { return _searchLabelTextColor; }
            set { Set(() => SearchLabelTextColor, ref _searchLabelTextColor, value); }
        }

        public string SeparatorBackgroundColor
        {
            get { return _separatorBackgroundColor; }
            set { Set(() => SeparatorBackgroundColor, ref _separatorBackgroundColor, value); }
        }

        #region Internal Methods

        private void NumbersClean()
        {
            Numbers.Clear();
            // Paging restarts for the new text or tab, so the end-of-results flag from the
            // previous search must not block it.
            _thereIsNoMoreNumbersForThisPattern = false;
            _pageIndex = 1;
            IsFooterEnabled = false;
        }

        #endregion Internal Methods

        public override void Clean(string key)
        {
            base.Clean(key);

            // Forgets the kept tab and search, so the next LoadDataAsync opens on tab 0 with an
            // empty search.
            _selectedTabIndexAux = default(int?);
            _searchNumberAux = null;
        }
    }
}
