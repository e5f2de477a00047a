/*
 * Lists the recharge gifts the user has won and lets them scratch and subscribe one that is not
 * yet subscribed. LoadDataAsync sets the labels, starts GetRewardedHistory without awaiting it,
 * then awaits the base load. GetRewardedHistory rebuilds RewardedGifts with unsubscribed gifts
 * first. OpenScratchCardView fetches fresh details into SelectedGift and shows the scratch card.
 * When the card is scratched, SubscribeGift subscribes SelectedGift and reloads the list.
 * CleverTap view and click events are pushed along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL
{
    public class RewardedGiftsViewModel : BaseSideAndStickyMenuViewModel
    {
        #region properties

        protected string _rechargeMoreText;
        public string RechargeMoreText
        {
            get => _rechargeMoreText;
            set => Set(() => RechargeMoreText, ref _rechargeMoreText, value);
        }
        public RelayCommand RechargeButtonCommand { get; private set; }
        /// <summary>
        /// Opens the recharge screen by its view name on the normal navigation stack; any exception
        /// is swallowed.
        /// </summary>
        private RelayCommand CreateRechargeButtonCommand()
        {
            return
                new RelayCommand(async () =>
                {
                    try
                    {
                        NavigateTo("ASRechargeView", NavigationStackMode.NORMAL);
                    }
                    catch (Exception)
                    { }
                });
        }

        private string _moreDescriptionRechargesWinDataAndMin;
        private RewardsAndOffersResponse _offersAndRewards;
        private MegaPromoResponse _megaPromo;

        private FastObservableCollection<RandomRechargeGiftResponse> _rewardedGifts;
        private RandomRechargeGiftResponse _selectedGift;
        private bool _isCardVisible;

        #endregion

        #region constructors
        public RewardedGiftsViewModel()
        {
            IsToHideBackButton = true;
            OpenScratchCardView = CreateOpenScratchCardView();
            CloseButtonCommand = CreateCloseButtonCommand();
            RechargeButtonCommand = CreateRechargeButtonCommand();
            NavigationBarColor = "#E6E6E6";
            // Starts with an empty collection so bindings see a non-null list before the history
            // arrives.
            RewardedGifts = new FastObservableCollection<RandomRechargeGiftResponse>();
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.RewardedGifts;
            MoreDescriptionRechargesWinDataAndMin = _languageManager.Language.Label.MoreDescriptionRechargesWinDataAndMin;
            RechargeMoreText = _languageManager.Language.BtnLabel.RechargeMore;
        }
        #endregion

        #region methods

        public override async Task LoadDataAsync()
        {
            // Two screen events are pushed, REWARDED_GIFTS before loading and REWARDS_GIFTS after
            // the base load completes.
            _clevertapService?.PushViewEventWithProperties(Selfcare.Utils.CleverTapConstants.ScreenName.REWARDED_GIFTS);
            LoadLabels();
            GetRewardedHistory();
            await base.LoadDataAsync();
            _clevertapService?.PushViewEventWithProperties(Selfcare.Utils.CleverTapConstants.ScreenName.REWARDS_GIFTS);
        }

        public string MoreDescriptionRechargesWinDataAndMin
        {
            get => _moreDescriptionRechargesWinDataAndMin;
            set => Set(() => MoreDescriptionRechargesWinDataAndMin, ref _moreDescriptionRechargesWinDataAndMin, value);
        }

        public RewardsAndOffersResponse OffersAndRewards
        {
            get => _offersAndRewards;
            set => Set(() => OffersAndRewards, ref _offersAndRewards, value);
        }

        public MegaPromoResponse MegaPromo
        {
            get => _megaPromo;
            set => Set(() => MegaPromo, ref _megaPromo, value);
        }


        public FastObservableCollection<RandomRechargeGiftResponse> RewardedGifts
        {
            get => _rewardedGifts;
            set => Set(() => RewardedGifts, ref _rewardedGifts, value);
        }

        public RandomRechargeGiftResponse SelectedGift
        {
            get => _selectedGift;
            set => Set(() => SelectedGift, ref _selectedGift, value);
        }

        public bool IsCardVisible
        {
            get => _isCardVisible;
            set => Set(() => IsCardVisible, ref _isCardVisible, value);
        }
        public RelayCommand<RandomRechargeGiftResponse> OpenScratchCardView { get; private set; }
        /// <summary>
        /// The click event is logged before the guard, so taps that are ignored are still counted.
        /// A null gift, or one that is already subscribed, does nothing.
        /// </summary>
        private RelayCommand<RandomRechargeGiftResponse> CreateOpenScratchCardView()
        {
            return
                new RelayCommand<RandomRechargeGiftResponse>(async (RandomRechargeGiftResponse obj) =>
                {
                    _clevertapService?.PushClickEventWithProperties(Selfcare.Utils.CleverTapConstants.ButtonActionName.REWARDED_GIFTS_SCRATCHCARD_BTN);
                    if (IsBusy || obj == null || obj.IsSubscribed)
                    {
                        return;
                    }


                    IsBusy = true;
                    // Details are fetched again by transaction id rather than using the tapped
                    // item. GetGiftDetails returns null after showing an error, and in that case
                    // the list is reloaded instead of showing a card.
                    SelectedGift = await GetGiftDetails(obj.GiftTransactionId);

                    if (SelectedGift != null)
                    {
                        djv.ShowScratchTicketView(SelectedGift.GiftType, SelectedGift.DisplayDescription, async delegate (bool result)
                        {

                            if (result)
                            {
                                try
                                {
                                    // Waits three seconds after a successful scratch, then closes
                                    // the dialog and subscribes SelectedGift. Exceptions in this
                                    // delegate are swallowed.
                                    await Task.Delay(3000);
                                    djv.CloseScratchCardDialog();
                                    await SubscribeGift();
                                }
                                catch (Exception)
                                { }
                            }
                        });

                    }
                    else
                    {
                        await GetRewardedHistory();
                    }

                    // Runs once ShowScratchTicketView returns, before the scratch result callback,
                    // so IsBusy does not cover the subscription.
                    IsBusy = false;
                });
        }
        public RelayCommand CloseButtonCommand { get; private set; }
        /// <summary>
        /// Only hides the card; no navigation message is sent.
        /// </summary>
        private RelayCommand CreateCloseButtonCommand()
        {
            return
                new RelayCommand(() =>
                {
                    _clevertapService?.PushClickEventWithProperties(Selfcare.Utils.CleverTapConstants.ButtonActionName.REWARDED_GIFTS_SCRATCHCARD_CLOSE_BTN);
                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;
                    try
                    {
                        IsCardVisible = false;
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        IsBusy = false;
                    }
                });
        }

        private async Task GetRewardedHistory()
        {

            try
            {
                IsLoading = true;
                IsLoading = true;
                // A new collection is assigned on each call, so a failed or empty load leaves an
                // empty list. OffersAndRewards and MegaPromo keep their previous values when the
                // result is null.
                RewardedGifts = new FastObservableCollection<RandomRechargeGiftResponse>();
                var result = await AppRechargeGiftsManager.GetRechargeGiftHistory();

                if (result != null)
                {
                    OffersAndRewards = result;

                    if (result.Rewards != null && result.Rewards.Any())
                    {
                        // OrderBy on the bool puts false first and keeps the original order among
                        // equals. For example, [A subscribed, B not, C subscribed] becomes [B, A,
                        // C].
                        RewardedGifts.AddRange(result.Rewards.OrderBy((x) => x.IsSubscribed));
                        RaisePropertyChanged(() => RewardedGifts);
                    }
                    MegaPromo = result.MegaPromo;
                }
                IsLoading = false;
            }
            catch (RequestError requestError)
            {
                IsLoading = false;
                ShowErrorMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                IsLoading = false;
                ShowErrorMessage(exception.Message);
            }
            finally
            {
                IsLoading = false;

            }
        }

        /// <summary>
        /// Subscribes SelectedGift and logs a success or failure event with its English name,
        /// depending on HasSuccess. The finally block clears loading and reloads the history
        /// whatever the outcome, so a newly subscribed gift moves to the end of the list.
        /// </summary>
        public async Task SubscribeGift()
        {
            if (SelectedGift == null)
            {
                return;
            }

            try
            {
                IsLoading = true;

                var response = await AppRechargeGiftsManager.SubscribeRechargeGift(SelectedGift.GiftTransactionId);
                if (response.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithRechargeAndWinProperties(Selfcare.Utils.CleverTapConstants.ActionEventName.RECHARGEANDWIN, SelectedGift.EnglishNameDescription, Selfcare.Utils.CleverTapConstants.SuccessName.SUCCESS, "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithRechargeAndWinProperties(Selfcare.Utils.CleverTapConstants.ActionEventName.RECHARGEANDWIN, SelectedGift.EnglishNameDescription, Selfcare.Utils.CleverTapConstants.FailureName.FAILURE, "");
                }
            }
            catch (RequestError requestError)
            {
                ShowErrorMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                ShowErrorMessage(exception.Message);
            }
            finally
            {
                IsLoading = false;
                GetRewardedHistory();
            }
        }

        /// <summary>
        /// Returns null when any exception is thrown, after showing its message; the caller treats
        /// null as a signal to reload the list.
        /// </summary>
        private async Task<RandomRechargeGiftResponse> GetGiftDetails(string giftTransactionId)
        {
            RandomRechargeGiftResponse giftModel = null;
            try
            {
                IsLoading = true;

                giftModel = await AppRechargeGiftsManager.GetGiftBundleDetails(giftTransactionId);
            }
            catch (RequestError requestError)
            {
                ShowErrorMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                ShowErrorMessage(exception.Message);
            }
            finally
            {
                IsLoading = false;
            }

            return giftModel;
        }

        public void CleanUp()
        {

        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
