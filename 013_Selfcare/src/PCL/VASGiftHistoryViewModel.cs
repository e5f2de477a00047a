/*
 * Lists the user's purchased gift cards for a date range. LoadDataAsync logs a screen view, resets
 * the labels and range, runs the base load, then fetches the history. A successful fetch with
 * cards fills GiftCardsList and shows the history layout with a singular or plural count. A
 * successful empty result shows the no-data layout. A failed response or a RequestError opens a
 * dialog whose button runs GoCancelCommand to dismiss it, and the count shows zero. IsLoading
 * covers the fetch.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL
{
    public class VASGiftHistoryViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// The list object is created in the constructor and its contents are replaced with Reset,
        /// so bindings keep the same collection instance.
        /// </summary>
        private FastObservableCollection<Matrixx20VASGiftCardListResponse> _giftCardsList;
        public FastObservableCollection<Matrixx20VASGiftCardListResponse> GiftCardsList { get => _giftCardsList; set => Set(() => GiftCardsList, ref _giftCardsList, value); }

        protected bool _isToShowHistoryLayout;
        public bool IsToShowHistoryLayout { get => _isToShowHistoryLayout; set => Set(() => IsToShowHistoryLayout, ref _isToShowHistoryLayout, value); }

        protected bool _isToShowNoDataLayout;
        public bool IsToShowNoDataLayout { get => _isToShowNoDataLayout; set => Set(() => IsToShowNoDataLayout, ref _isToShowNoDataLayout, value); }

        protected string _fromButtonText;
        public string FromButtonText { get => _fromButtonText; set => Set(() => FromButtonText, ref _fromButtonText, value); }

        protected string _toButtonText;
        public string ToButtonText { get => _toButtonText; set => Set(() => ToButtonText, ref _toButtonText, value); }

        protected string _countLabelText;
        public string CountLabelText { get => _countLabelText; set => Set(() => CountLabelText, ref _countLabelText, value); }

        /// <summary>
        /// The range starts as CurrentTimeStamp for From and TimeStampForXDate(15) for To;
        /// LoadLabels sets the same two values again.
        /// </summary>
        private string _fromDateTimeStamp = DateUtils.CurrentTimeStamp();
        public string FromDateTimeStamp { get => _fromDateTimeStamp; set => Set(() => FromDateTimeStamp, ref _fromDateTimeStamp, value); }

        private string _toDateTimeStamp = DateUtils.TimeStampForXDate(15);
        public string ToDateTimeStamp { get => _toDateTimeStamp; set => Set(() => ToDateTimeStamp, ref _toDateTimeStamp, value); }

        protected Matrixx20VASGiftHistoryResponse _vasGiftResponse;
        public Matrixx20VASGiftHistoryResponse VASGiftResponse { get => _vasGiftResponse; set => Set(() => VASGiftResponse, ref _vasGiftResponse, value); }

        /// <summary>
        /// Starts as an empty string so the no-data text is never null before the labels load.
        /// </summary>
        private string _noDataTitle = string.Empty;
        public string NoDataTitle
        {
            get => _noDataTitle;
            set
            {
                Set(() => NoDataTitle, ref _noDataTitle, value);
            }
        }

        private string _noDataBtn = string.Empty;
        public string NoDataBtn
        {
            get => _noDataBtn;
            set
            {
                Set(() => NoDataBtn, ref _noDataBtn, value);
            }
        }

        public VASGiftHistoryViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            // Created before any dialog can be shown, since every error path hands this command to
            // the dialog.
            GoCancelCommand = CreateGoToCancelCommand();
            TitleViewColor = "#221e20";
            GiftCardsList = new FastObservableCollection<Matrixx20VASGiftCardListResponse>();
            LoadLabels();
        }

        /// <summary>
        /// Besides the texts, this resets both timestamps, so each LoadDataAsync throws away any
        /// range set before it.
        /// </summary>
        public void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.VasGiftCardTitle;
            FromButtonText = _languageManager.Language.Title.From;
            ToButtonText = _languageManager.Language.Title.To;
            NoDataBtn = _languageManager.Language.Label.ExploreGiftCards;
            NoDataTitle = _languageManager.Language.Label.NoGiftCardsFound;
            FromDateTimeStamp = DateUtils.CurrentTimeStamp();
            ToDateTimeStamp = DateUtils.TimeStampForXDate(15);
        }

        public override async Task LoadDataAsync()
        {
            // The screen-view event is pushed before anything loads.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.GIFT_CARDS_PURCHASE_HISTORY);
            LoadLabels();
            await base.LoadDataAsync();
            // The history is fetched only after the base load has finished.
            await GetGiftHistoryAsync();
        }

        public async Task GetGiftHistoryAsync()
        {
            IsLoading = true;
            try
            {
                // The current FromDateTimeStamp and ToDateTimeStamp are passed with the literal
                // "1".
                var giftHistoryResponse = await Matrixx20PlanManager.Instance.FetchGiftCardHistory("1", FromDateTimeStamp, ToDateTimeStamp);
                if (giftHistoryResponse.HasSuccess)
                {
                    // An empty card list on a successful response counts as no data, not as an
                    // error.
                    if (giftHistoryResponse.Result.Cards.Count > 0)
                    {
                        IsToShowHistoryLayout = true;
                        IsToShowNoDataLayout = false;
                        VASGiftResponse = giftHistoryResponse.Result;
                        // Reset swaps the whole contents, so a reload does not append to earlier
                        // results.
                        GiftCardsList.Reset(giftHistoryResponse.Result.Cards);


                        // Exactly one card uses the singular format; any other count uses the
                        // plural format, so 3 cards give PurchasesAvaliable with 3.
                        if (giftHistoryResponse.Result.Cards.Count == 1)
                        {
                            CountLabelText = string.Format(_languageManager.Language.Label.PurchaseAvaliable, giftHistoryResponse.Result.Cards.Count);
                        }
                        else
                        {
                            CountLabelText = string.Format(_languageManager.Language.Label.PurchasesAvaliable, giftHistoryResponse.Result.Cards.Count);
                        }
                    }
                    else
                    {
                        // Zero is passed as the string "0" to the singular format.
                        CountLabelText = string.Format(_languageManager.Language.Label.PurchaseAvaliable, "0");
                        IsToShowHistoryLayout = false;
                        IsToShowNoDataLayout = true;
                    }
                }
                else
                {
                    // On failure the layout flags keep their previous values; only the dialog and
                    // the zero count change.
                    ShowGenericConfirmationDialog("header_image", giftHistoryResponse.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                    CountLabelText = string.Format(_languageManager.Language.Label.PurchaseAvaliable, "0");
                }
            }
            catch (RequestError ex)
            {
                ShowGenericConfirmationDialog("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
                CountLabelText = string.Format(_languageManager.Language.Label.PurchaseAvaliable, "0");
            }
            // Reached after success, failure and a caught RequestError alike, so the loading state
            // ends on each of those paths.
            IsLoading = false;
        }

        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                // Only closes the dialog; the user stays on the history screen.
                DismissOGGenericDialog();
            });
        }
        
    }
}
