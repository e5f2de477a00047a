/*
 * Lets a business customer search phone numbers for the plan held by the eShop manager, keep a
 * summary of the picked numbers split into free and silver, and reserve them before the plan goes
 * to the cart. Changes to the search text or number type go through a one-second debounce. The
 * debounce cancels any pending search through the shared token source, then loads results into
 * PhoneNumbers. A tap on a result, or on a summary entry, runs the same command, which adds or
 * removes a plan-stamped entry in the summary list and in the manager's cart. Add to cart reserves
 * the plan's numbers; on failure it releases the reserved ones and drops the failed ones from the
 * summary. LoadDataAsync must run first, because it creates the summary view model that the
 * commands use.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.B2B.EShop;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.B2B
{
    public class ChooseNumbersViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Resolved from the IoC container in the constructor; supplies the selected plan, the cart
        /// id, the cart line count and the cart add and remove calls used throughout.
        /// </summary>
        IB2BEShopManager _eshopManager;
        #region properties and variables

        /// <summary>
        /// Source of the pending debounced search; it is replaced on every search trigger and its
        /// token is also handed to the search request, so cancelling it stops a pending delay as
        /// well as a request already started with it.
        /// </summary>
        CancellationTokenSource tokenSource;
        /// <summary>
        /// Debounce window: with keystrokes giving 1, 12 and 123 each under a second apart, only
        /// the search for 123 runs, one second after the last keystroke.
        /// </summary>
        private const int SEARCH_TIMER_MILLIS = 1000;

        NumberSummaryDialogViewModel _numberSummaryDialogViewModel;
        public NumberSummaryDialogViewModel NumberSummaryDialogViewModel
        {
            get { return _numberSummaryDialogViewModel; }
            set { Set(() => NumberSummaryDialogViewModel, ref _numberSummaryDialogViewModel, value); }
        }

        String _choosePhoneNumbersLabel;
        public String ChoosePhoneNumbersLabel
        {
            get { return _choosePhoneNumbersLabel; }
            set { Set(() => ChoosePhoneNumbersLabel, ref _choosePhoneNumbersLabel, value); }
        }

        String _choosePhoneNumberActivatedText;
        public String ChoosePhoneNumberActivatedText
        {
            get { return _choosePhoneNumberActivatedText; }
            set { Set(() => ChoosePhoneNumberActivatedText, ref _choosePhoneNumberActivatedText, value); }
        }

        String _freeLabel;
        public String FreeLabel
        {
            get { return _freeLabel; }
            set { Set(() => FreeLabel, ref _freeLabel, value); }
        }

        String _silverLabel;
        public String SilverLabel
        {
            get { return _silverLabel; }
            set { Set(() => SilverLabel, ref _silverLabel, value); }
        }

        String _searchNumberLabel;
        public String SearchNumberLabel
        {
            get { return _searchNumberLabel; }
            set { Set(() => SearchNumberLabel, ref _searchNumberLabel, value); }
        }

        String _keywordPlaceHolder;
        public String KeywordPlaceHolder
        {
            get { return _keywordPlaceHolder; }
            set { Set(() => KeywordPlaceHolder, ref _keywordPlaceHolder, value); }
        }

        String _searchText;
        public String SearchText
        {
            get
            {
                return _searchText;
            }

            set
            {
                // The search is started without awaiting, so the setter returns at once; every
                // assignment, even of the same text, restarts the one-second wait.
                Set(() => SearchText, ref _searchText, value);
                UserTypeDelayToGetNumbers();
            }
        }

        FastObservableCollection<PhoneNumberViewModel> phoneNumbers;
        public FastObservableCollection<PhoneNumberViewModel> PhoneNumbers
        {
            get { return phoneNumbers; }
            set { Set(() => PhoneNumbers, ref phoneNumbers, value); }
        }

        PCL.B2B.BL.Enums.PhoneNumberType _selectedNumberType;
        public PCL.B2B.BL.Enums.PhoneNumberType SelectedNumberType
        {
            get
            {
                return _selectedNumberType;
            }
            set
            {
                Set(() => SelectedNumberType, ref _selectedNumberType, value);
                // The old results are cleared at once so numbers of the previous type are not
                // shown while the debounced search waits.
                PhoneNumbers = new FastObservableCollection<PhoneNumberViewModel>();
                UserTypeDelayToGetNumbers(true);
            }
        }

        PhoneNumberViewModel _selectedNumber;
        public PhoneNumberViewModel SelectedNumber
        {
            get { return _selectedNumber; }
            set { Set(() => SelectedNumber, ref _selectedNumber, value); }
        }


        String _backButtonText;
        public String BackButtonText
        {
            get { return _backButtonText; }
            set { Set(() => BackButtonText, ref _backButtonText, value); }
        }

        String _addToCartButtonText;
        public String AddToCartButtonText
        {
            get { return _addToCartButtonText; }
            set { Set(() => AddToCartButtonText, ref _addToCartButtonText, value); }
        }

        #endregion

        public ChooseNumbersViewModel() : base()
        {
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            CanRemoveNumber = true;
            CanNumberSelected = true;
            CanClickNextButton = true;
            CanAddToCart = true;
            CanNumberSummaryDialog = true;
            NumberSummaryDialogCommand = new RelayCommand(CreateNumberSummaryDialogCommand, CanNumberSummaryDialog);
            NextButtonCommand = new RelayCommand(CreateNextButtonCommand, CanClickNextButton);
            AddToCartButtonCommand = new RelayCommand(CreateAddToCartButtonCommand, CanAddToCart);
            NumberSelectedCommand = new RelayCommand<PhoneNumberViewModel>((PhoneNumberViewModel number) => CreateNumberSelectedCommand(number), CanNumberSelected);
            NumberRemoveCommand = new RelayCommand<PhoneNumberViewModel>((PhoneNumberViewModel number) => RemoveNumberFromSumamry(number), CanRemoveNumber);

            // Starts with an empty list so the result lookups in the commands work before the
            // first search returns.
            PhoneNumbers = new FastObservableCollection<PhoneNumberViewModel>();
            ShoppingViewModelName = "OrderSummaryView";
        }
        private void HandleNavButtons()
        {
            // Onboarding users get the menu button instead of the back button; close, help and
            // chat stay hidden and the cart button is shown.
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }
        bool CanNumberSelected { get; set; }
        public bool CanRemoveNumber { get; set; }
        bool CanClickNextButton { get; set; }
        bool CanAddToCart { get; set; }
        bool CanNumberSummaryDialog { get; set; }

        #region command methods and properties

        public RelayCommand<PhoneNumberViewModel> NumberSelectedCommand { get; private set; }
        /// <summary>
        /// Adds a tapped number to the summary and cart, or removes it when it is already there and
        /// the tapped item is no longer selected; the busy flag makes taps during a run return
        /// without effect.
        /// </summary>
        private async void CreateNumberSelectedCommand(PhoneNumberViewModel number)
        {
            if (IsBusy)
                return;

            IsBusy = true;
            CanNumberSelected = false;

            try
            {
                // Blank numbers are ignored; the finally block still clears the busy flag.
                if (number == null || string.IsNullOrWhiteSpace(number?.PhoneNumber))
                {
                    return;
                }

                // Matching is by number text against the current results, so a tap from the
                // summary dialog resolves to the result entry; a number not in the current results
                // is ignored.
                var selectedNumber = PhoneNumbers.Where(item => item.PhoneNumber == number.PhoneNumber).FirstOrDefault();
                if (selectedNumber == null)
                {
                    return;
                }

                // The summary receives the object returned by ShallowCopy, stamped with the
                // selected plan's id, SKU and name and marked selected.
                PhoneNumberViewModel selectedPlanNumber = selectedNumber.ShallowCopy();

                selectedPlanNumber.PlanId = _eshopManager.SelectedPlan.ID;
                selectedPlanNumber.SKU = _eshopManager.SelectedPlan.SKU;
                selectedPlanNumber.PlanName = _eshopManager.SelectedPlan.PlanName;
                selectedPlanNumber.IsSelected = true;

                // Silver and Free each have their own summary list; a number of any other type
                // changes neither list nor the cart, though the total is still recomputed below.
                if (selectedPlanNumber.PhoneNumberType == PCL.B2B.BL.Enums.PhoneNumberType.Silver)
                {
                    lock (NumberSummaryDialogViewModel.SilverPhoneNumbers)
                    {
                        var silverNumber = NumberSummaryDialogViewModel.SilverPhoneNumbers.Where(item => item.PhoneNumber == number.PhoneNumber).FirstOrDefault();
                        // Absent from the summary: add to cart and summary. Present and the tapped
                        // item unselected: remove from both and unmark the result entry. Present
                        // and still selected: nothing changes.
                        if (silverNumber == null)
                        {
                            _eshopManager.AddPhoneNumberToCart(selectedPlanNumber.ToModel(), _eshopManager.SelectedPlan.ConvertFromViewModel());
                            NumberSummaryDialogViewModel.SilverPhoneNumbers.AddItemSafely(selectedPlanNumber);
                        }
                        else if (silverNumber != null && !number.IsSelected)
                        {
                            _eshopManager.RemovePhoneNumberFromCart(selectedPlanNumber.ToModel());
                            NumberSummaryDialogViewModel.RemoveSilverNumber(silverNumber);
                            selectedNumber.IsSelected = false;
                        }
                        RaisePropertyChanged(() => NumberSummaryDialogViewModel.SilverPhoneNumbers);
                    }
                }
                else if (selectedPlanNumber.PhoneNumberType == PCL.B2B.BL.Enums.PhoneNumberType.Free)
                {
                    lock (NumberSummaryDialogViewModel.FreePhoneNumbers)
                    {
                        var freeNumber = NumberSummaryDialogViewModel.FreePhoneNumbers.Where(item => item.PhoneNumber == number.PhoneNumber).FirstOrDefault();
                        if (freeNumber == null)
                        {
                            _eshopManager.AddPhoneNumberToCart(selectedPlanNumber.ToModel(), _eshopManager.SelectedPlan.ConvertFromViewModel());
                            NumberSummaryDialogViewModel.FreePhoneNumbers.AddItemSafely(selectedPlanNumber);
                        }
                        else if (freeNumber != null && !number.IsSelected)
                        {
                            _eshopManager.RemovePhoneNumberFromCart(selectedPlanNumber.ToModel());
                            NumberSummaryDialogViewModel.RemoveFreeNumber(freeNumber);
                            selectedNumber.IsSelected = false;
                        }
                        RaisePropertyChanged(() => NumberSummaryDialogViewModel.FreePhoneNumbers);
                    }
                }

                // The total is recomputed after either branch, then the whole summary view model
                // is announced so its bindings refresh.
                NumberSummaryDialogViewModel.updateTotalCost();
                RaisePropertyChanged(() => NumberSummaryDialogViewModel);
            }
            catch (Exception)
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.Oops);
            }
            finally
            {
                CanNumberSelected = true;
                IsBusy = false;
            }
        }

        public RelayCommand<PhoneNumberViewModel> NumberRemoveCommand { get; private set; }
        /// <summary>
        /// Removes a number from the cart and from its summary list, choosing the silver list for
        /// Silver and the free list for every other type, then unmarks the matching search result
        /// if one is shown.
        /// </summary>
        private void RemoveNumberFromSumamry(PhoneNumberViewModel number, bool isFromAddToCart = false)
        {
            // A tap from the summary is dropped while another job runs; add to cart removes its
            // failed numbers here while it is busy, and stays busy afterwards.
            if (IsBusy && !isFromAddToCart)
                return;

            try
            {
                IsBusy = true;
                CanRemoveNumber = false;
                // A null number throws here and the empty catch swallows it; finally still resets
                // the flags, so the add-to-cart loop carries on past numbers found in neither
                // summary list.
                number.IsSelected = false;

                if (number.PhoneNumberType == PCL.B2B.BL.Enums.PhoneNumberType.Silver)
                {
                    _eshopManager.RemovePhoneNumberFromCart(number.ToModel());
                    NumberSummaryDialogViewModel.RemoveSilverNumber(number);
                    RaisePropertyChanged(() => NumberSummaryDialogViewModel.SilverPhoneNumbers);
                }
                else
                {
                    _eshopManager.RemovePhoneNumberFromCart(number.ToModel());
                    NumberSummaryDialogViewModel.RemoveFreeNumber(number);
                    RaisePropertyChanged(() => NumberSummaryDialogViewModel.FreePhoneNumbers);
                }

                var selectedNumber = PhoneNumbers.Where(item => item.PhoneNumber == number.PhoneNumber).FirstOrDefault();
                if (selectedNumber != null)
                {
                    selectedNumber.IsSelected = false;
                    RaisePropertyChanged(() => PhoneNumbers);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = isFromAddToCart;
                CanRemoveNumber = true;
            }
        }


        public RelayCommand NumberSummaryDialogCommand { get; private set; }
        private void CreateNumberSummaryDialogCommand()
        {
            try
            {
                CanNumberSummaryDialog = false;
                NavigateTo("NumberSummaryDialogView");
            }
            finally
            {
                CanNumberSummaryDialog = true;
            }
        }

        public RelayCommand NextButtonCommand { get; private set; }
        private void CreateNextButtonCommand()
        {
            try
            {
                CanNumberSummaryDialog = false;
                NavigateTo("SimCardDeliveryView");
            }
            finally
            {
                CanNumberSummaryDialog = true;
            }
        }

        public RelayCommand AddToCartButtonCommand { get; private set; }
        /// <summary>
        /// Reserves the current plan's numbers, then adds the plan to the cart and opens the order
        /// summary.
        /// </summary>
        private async void CreateAddToCartButtonCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            List<string> failedNumbers = new List<string>();
            List<string> selectedNumbers = new List<string>();
            bool isAddToCartSuccess = true;
            try
            {
                CanAddToCart = false;
                // Read before validation so that, if anything later throws, finally releases
                // exactly these numbers; it stays an empty list if this call itself throws.
                selectedNumbers = EShopServiceManager.GetCurrentPlanSelectedNumbers(_eshopManager.SelectedPlan.ID);
                // At least one summary number, free or silver, must carry the current plan's id;
                // the early returns skip the release because the success flag is still true, and
                // finally re-enables the command.
                if (!NumberSummaryDialogViewModel.FreePhoneNumbers.Any(item => item.PlanId == _eshopManager.SelectedPlan.ID) && !NumberSummaryDialogViewModel.SilverPhoneNumbers.Any(item => item.PlanId == _eshopManager.SelectedPlan.ID))
                {
                    ErrorShowWarningMessage(_languageManager.Language.Error.ValidationForNumberSelectionForPlan);
                    CanAddToCart = false;
                    return;
                }

                // The manager decides whether the cart can take more numbers; this check runs only
                // after the plan check passes.
                if (_eshopManager.CheckMaximumNumberCountReached())
                {
                    ErrorShowWarningMessage(_languageManager.Language.Error.CartMaximumNumberCountReached);
                    CanAddToCart = false;
                    return;
                }

                IsLoading = true;
                var response = await EShopServiceManager.ReserveNumbers();
                if (response.Success)
                {
                    await EShopServiceManager.AddToCart(_eshopManager.SelectedPlan.ID, _eshopManager.CartId);
                    // Navigation happens only after the cart call returns; if that call throws,
                    // the catch blocks run and all of the plan's numbers are released.
                    NavigateTo("OrderSummaryView");
                }
                else
                {
                    // The response lists the failed numbers. Example: selected A, B and C with B
                    // failed releases A and C, removes B from the summary and alerts B; with B and
                    // C failed the alert lists B,C.
                    failedNumbers = response.Numbers;
                    var successNumbers = selectedNumbers.Except(failedNumbers);
                    // The release happens only when at least one number was reserved; the summary
                    // cleanup and the alert happen also when none was.
                    if (successNumbers != null && successNumbers.Any())
                    {
                        await EShopServiceManager.UnReserveNumbers(successNumbers.ToList());
                    }

                    foreach (var number in failedNumbers)
                    {
                        // The failed number is looked up across both summary lists; passing true
                        // keeps the busy flag set so other taps stay blocked until this method's
                        // finally.
                        var phoneNumber = NumberSummaryDialogViewModel.FreePhoneNumbers.Concat(NumberSummaryDialogViewModel.SilverPhoneNumbers).FirstOrDefault(item => item.PhoneNumber == number);
                        RemoveNumberFromSumamry(phoneNumber, true);
                    }
                    string message = string.Format(_languageManager.Language.Error.NumberReservationFailed, String.Join(",", failedNumbers));
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, message);
                }
            }
            catch (RequestError ex)
            {
                isAddToCartSuccess = false;
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                isAddToCartSuccess = false;
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                // Only a thrown exception clears the flag; then every number read for the plan is
                // released, while a failed reservation was already handled in the else branch.
                if (!isAddToCartSuccess)
                {
                    await EShopServiceManager.UnReserveNumbers(selectedNumbers.ToList());
                }
                CanAddToCart = true;
                IsLoading = false;
                IsBusy = false;
            }
        }

        #endregion

        #region data loading async

        /// <summary>
        /// Order matters: the summary view model must exist before the search and commands touch
        /// it, and the labels read the selected plan.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // The selected plan is put in the cart before any number is picked for it.
            _eshopManager.AddPlanToCart(_eshopManager.SelectedPlan.ConvertFromViewModel());
            HandleNavButtons();


            TitleView = _languageManager.Language.Title.eShopTitle;

            NumberSummaryDialogViewModel = new NumberSummaryDialogViewModel();
            // The dialog gets this view model's selection command so taps there run the same add
            // or remove logic.
            NumberSummaryDialogViewModel.NumberSelectedCommand = NumberSelectedCommand;

            await NumberSummaryDialogViewModel.LoadDataAsync();

            LoadLabels();
            // Both assignments trigger the debounce; the second cancels the first's pending delay,
            // so a single search runs for free numbers with empty text.
            SearchText = string.Empty;
            SelectedNumberType = PCL.B2B.BL.Enums.PhoneNumberType.Free;
            CartCount = _eshopManager.CartLinesCount;
        }


        private void LoadLabels()
        {
            KeywordPlaceHolder = _languageManager.Language.Placeholder.KeywordPlaceHolder;
            ChoosePhoneNumbersLabel = _languageManager.Language.Label.ChoosePhoneNumbersLabel;
            // The plan name fills the placeholder of the localized format string.
            ChoosePhoneNumberActivatedText = string.Format(_languageManager.Language.Label.ChoosePhoneNumberActivatedFreeText, _eshopManager.SelectedPlan.PlanName);
            FreeLabel = _languageManager.Language.Label.NormalNumberLabel;
            SilverLabel = _languageManager.Language.Label.SpecialNumberLabel;
            SearchNumberLabel = _languageManager.Language.Label.SearchNumberLabel;
            BackButtonText = _languageManager.Language.BtnLabel.Back;
            AddToCartButtonText = _languageManager.Language.BtnLabel.AddToCart;
        }

        private async Task LoadReservedNumbers()
        {
            try
            {
                IsLoading = true;
                await _eshopManager.GetReservedNumbers();
            }
            catch (RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Cancels the pending search, if any, and starts a new one-second wait; a cancelled
        /// earlier call ends at its delay with a cancellation exception and never reaches
        /// SearchNumber.
        /// </summary>
        private async Task UserTypeDelayToGetNumbers(bool isFromLoad = false)
        {
            try
            {
                if (tokenSource != null)
                {
                    tokenSource.Cancel();
                    tokenSource = null;
                }
            }
            catch (System.Threading.Tasks.TaskCanceledException e)
            {
                int len = e.Message.Length;
            }
            finally
            {
                // Created in finally so a new wait starts even when there was nothing to cancel.
                tokenSource = new CancellationTokenSource();
                await Task.Delay(SEARCH_TIMER_MILLIS, tokenSource.Token);
                await SearchNumber(isFromLoad);
            }
        }

        /// <summary>
        /// Replaces PhoneNumbers with the service's results for the current text and type, passing
        /// the current token so a newer trigger can cancel the request.
        /// </summary>
        private async Task SearchNumber(bool isFromLoad)
        {
            try
            {
                IsLoading = true;
                PhoneNumbers = new FastObservableCollection<PhoneNumberViewModel>();
                PhoneNumbers = await EShopServiceManager.SearchPhoneNumbers(SearchText, SelectedNumberType, 1, 1, tokenSource.Token);

                // A single result with an empty number means no match: the list is emptied and a
                // warning is shown.
                if (PhoneNumbers.Any() && PhoneNumbers.Count() == 1 && string.IsNullOrEmpty(PhoneNumbers.FirstOrDefault().PhoneNumber))
                {
                    PhoneNumbers.Clear();
                    ErrorShowWarningMessage(_languageManager.Language.Error.NoRecordForSearch);
                }
            }
            catch (TaskCanceledException)
            {
                //DO NOTHING AS REQUEST IS CANCELLED
            }
            catch (RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (Exception)
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
        }

        #endregion
    }
}
