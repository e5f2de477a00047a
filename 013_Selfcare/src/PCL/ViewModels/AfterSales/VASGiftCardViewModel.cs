/*
 * View model for the gift-card screen, which has two tabs: the card catalogue
 * (GiftCardSelectedPosition 0) and the purchase history (position 1). The tabs are switched by the
 * IsToShow* layout flags. On load, unless it is on the detail screen, it runs NetworkHandshake
 * with "GIFT_CARD". The success command then fetches groups through
 * Matrixx20PlanManager.FetchVASServices("GIFTCARD"), and the failure command shows the no-data
 * layout. The history tab sets a timestamp window and fetches through FetchGiftCardHistory.
 * Results replace the contents of FastObservableCollections via Reset or ClearAll. A successful
 * catalogue load also sends the RedirectGiftCard messenger token to the view.
 */
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.Base;

using Selfcare.PCL.XamarinUtils;

using Selfcare.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using System;
using System.Collections.Generic;
using System.Linq;


using System.Threading.Tasks;


namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class VASGiftCardViewModel : VASEntertainmentViewModel
    {
        #region constructors + OOTB methods
        /// <summary>
        /// The handshake commands are created before anything can call LoadDataAsync, because
        /// NetworkHandshake receives them as arguments. The initial flags show only the catalogue
        /// layout, and LoadLabels sets the tab position to 0.
        /// </summary>
        public VASGiftCardViewModel() : base()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            GiftCardBtnCommand = CreateGiftCardBtnCommand();
            GiftCardHistoryBtnCommand = CreateGiftCardHistoryBtnCommand();
            NoDataBtnCommand = CreateNoDataBtnCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            HandshakeSuccessCommand = CreateHandshakeSuccessCommand();
            HandshakeFailureCommand = CreateHandshakeFailureCommand();
            TitleViewColor = "#ED1C24";
            VASGroupsList = new FastObservableCollection<VASGroups>();
            VASIconssList = new FastObservableCollection<VASGroups>();
            GiftCardsHistoryList = new FastObservableCollection<Matrixx20VASGiftCardListResponse>();
            IsToShowHistoryLayout = false;
            IsToShowDateLayout = false;
            IsToShowGiftCardLayout = true;
            IsToShowNoDataLayout = false;
            LoadLabels();
        }

        public override async Task LoadDataAsync()
        {
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.GIFT_CARDS);
            
            // On the detail screen there is no fetch; the title comes from the first group of the
            // already loaded VASOffersList. groups[0] needs at least one group, the ?. only guards
            // against a null element, and ?? turns a null name into an empty string.
            if (!isGiftCardDetailScreen)
            {
                // After the handshake call returns, LoadLabels resets the title, all label texts
                // and GiftCardSelectedPosition to 0.
                await NetworkHandshake("GIFT_CARD", HandshakeSuccessCommand, HandshakeFailureCommand);
                LoadLabels();
            }
            else
            {
                TitleView = VASOffersList.groups[0]?.name ?? "";
            }
        }

        #endregion

        #region overrides
        /// <summary>
        /// Resets GiftCardSelectedPosition to 0 but none of the layout flags. If it is called while
        /// the history layout is visible, the position and the visible layout no longer agree,
        /// which changes what NoDataBtnCommand does.
        /// </summary>
        public override void LoadLabels()
        {
            GiftCardSelectedPosition = 0;
            TitleView = _languageManager.Language.Title.VasGiftCardTitle;
            GiftCardBtnText = _languageManager.Language.Label.GiftCard;
            GiftCardHistoryBtnText = _languageManager.Language.Label.PurchaseHistory;
            GiftCardDataSelectionBtnText = _languageManager.Language.Label.DateRange;
            ActiviationCodeLabel = _languageManager.Language.Label.ActiviationCodeLabel;
            ValidToLabel = _languageManager.Language.Label.ValidToLabel;
            SerialLabel = _languageManager.Language.Label.SerialLabel;
            ValueLabel = _languageManager.Language.Label.ValueLabel;
            RegionLabel = _languageManager.Language.Label.RegionLabel;
            GiftCardLabel = _languageManager.Language.Label.GiftCardLabel;
            BackButtonText = _languageManager.Language.BtnLabel.Back;
            NoDataBtn = _languageManager.Language.Label.Reload;
            NoDataTitle = _languageManager.Language.Label.NoGiftCardsFound;
            PurchasedOnLabel = _languageManager.Language.Label.PurchasedOnLable;
       }
        #endregion

        #region methods
        public void updateVasServicesList(List<VASServices> vASServices)
        {
            // Reset replaces the whole contents of the inherited services list with the given
            // items.
            VASServicesList.Reset(vASServices);
        }
        public void pushVasDetailsForShahryClaim()
        {
            // Navigates to the "VASGiftCardDetails" page key with Globals.ShahryClaim as its
            // parameter, on the normal stack.
            NavigateTo("VASGiftCardDetails", Globals.ShahryClaim, NavigationStackMode.NORMAL);
        }

        public void updateVasIconsList(List<VASGroups> vASGroups)
        {
            VASIconssList.Reset(vASGroups);
        }
        /// <summary>
        /// Index 0 means "all services". Any other index takes the group at that position in
        /// VASIconssList and keeps only the services whose iconId equals that group's id. For
        /// example, if index 2 holds a group with id 7, only services with iconId 7 stay in
        /// VASServicesList.
        /// </summary>
        public void filterServicesForVasIcon(int index)
        {
            if (index != 0)
            {
                VASGroups selectedCountryGroup = VASIconssList[index];
                List<VASServices> filterdVasServicesList = VASOffersList.vasServices.Where(T => T.iconId == selectedCountryGroup.id).ToList();
                VASServicesList.Reset(filterdVasServicesList);
            }
            else
            {
                VASServicesList.Reset(VASOffersList.vasServices);
            }
            selectedIcon = index;
            // The icon list is rebuilt from VASOffersList.icons only after the lookup above, so
            // index must refer to the icon list as it stood before this call.
            VASIconssList.Reset(VASOffersList.icons);
        }

        /// <summary>
        /// Hides the history and date layouts, then fetches the catalogue. A successful response
        /// with at least one group stores VASOffersList, fills VASGroupsList and notifies the view.
        /// An empty list, null groups or an unsuccessful response all clear the list and show the
        /// no-data layout instead. Only RequestError is caught; it ends loading and shows a dialog
        /// whose button runs GoCancelCommand.
        /// </summary>
        public async Task GetGiftCardsAsync()
        {
            try
            {
                IsLoading = true;
                IsToShowHistoryLayout = false;
                IsToShowDateLayout = false;
                var response = await Matrixx20PlanManager.Instance.FetchVASServices("GIFTCARD", null);
                // HasSuccess is tested first, so Result.groups is read only on a successful
                // response.
                if (response.HasSuccess && response.Result.groups != null)
                {
                    if (response.Result.groups.Count > 0)
                    {
                        IsToShowNoDataLayout = false;
                        IsToShowGiftCardLayout = true;
                        VASOffersList = response.Result;
                        VASGroupsList.Reset(response.Result.groups);
                        // Sent after VASOffersList and VASGroupsList are filled, so a receiver
                        // reacting to RedirectGiftCard already sees the new data. The "JustDoit"
                        // payload is an arbitrary string; only the token identifies the message.
                        Messenger.Default.Send("JustDoit", VASGiftCardViewModelMessengerKeys.RedirectGiftCard);
                    }
                    else
                    {
                        VASGroupsList.ClearAll();
                        IsToShowGiftCardLayout = false;
                        IsToShowNoDataLayout = true;
                    }
                }
                else
                {
                    VASGroupsList.ClearAll();
                    IsToShowGiftCardLayout = false;
                    IsToShowNoDataLayout = true;
                }

               

                IsLoading = false;
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                djv.ShowGenericConfirmationDialog("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }
        /// <summary>
        /// Fetches purchases between FromDateTimeStamp and ToDateTimeStamp, which the history
        /// command sets just before calling this. A single card uses the singular PurchaseAvaliable
        /// format, and any other non-zero count uses PurchasesAvaliable; for example, 3 cards give
        /// PurchasesAvaliable with 3.
        /// </summary>
        public async Task GetGiftHistoryAsync()
        {
            try
            {
                IsLoading = true;
                IsToShowGiftCardLayout = false;
                var response = await Matrixx20PlanManager.Instance.FetchGiftCardHistory("1", FromDateTimeStamp, ToDateTimeStamp);
                if (response.HasSuccess && response.Result.Cards != null)
                {
                    if (response.Result.Cards.Count > 0)
                    {
                        IsToShowNoDataLayout = false;
                        IsToShowHistoryLayout = true;
                        GiftCardsHistoryList.Reset(response.Result.Cards);
                        if (response.Result.Cards.Count == 1)
                        {
                            GiftCardDataSelectionLabelText = String.Format(_languageManager.Language.Label.PurchaseAvaliable, response.Result.Cards.Count); ;
                        }
                        else
                        {
                            GiftCardDataSelectionLabelText = String.Format(_languageManager.Language.Label.PurchasesAvaliable, response.Result.Cards.Count);
                        }
                    }
                    else
                    {
                        // For an empty history, the no-data button is relabelled ExploreGiftCards,
                        // and NoDataBtnCommand then treats a press as a switch back to the
                        // catalogue tab.
                        GiftCardsHistoryList.ClearAll();
                        IsToShowHistoryLayout = false;
                        IsToShowNoDataLayout = true;
                        NoDataBtn = _languageManager.Language.Label.ExploreGiftCards;
                        NoDataTitle = _languageManager.Language.Label.NoGiftCardsFound;
                        // The zero case reuses the singular format, with "0" passed as a string.
                        GiftCardDataSelectionLabelText = String.Format(_languageManager.Language.Label.PurchaseAvaliable, "0");

                    }
                }
                else
                {
                    GiftCardsHistoryList.ClearAll();
                    IsToShowHistoryLayout = false;
                    IsToShowNoDataLayout = true;
                    NoDataBtn = _languageManager.Language.Label.ExploreGiftCards;
                    NoDataTitle = _languageManager.Language.Label.NoGiftCardsFound;
                    GiftCardDataSelectionLabelText = String.Format(_languageManager.Language.Label.PurchaseAvaliable, "0");
                }
               
                IsLoading = false;
            }
            catch( RequestError ex)
            {
                // On a RequestError the history layout is replaced by the no-data layout before
                // the dialog is shown.
                IsLoading = false;
                IsToShowHistoryLayout = false;
                IsToShowNoDataLayout = true;
                djv.ShowGenericConfirmationDialog("header_image", ex.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }
        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// Used as the only button of the error dialogs in this class; it just closes the dialog.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }

        public RelayCommand NoDataBtnCommand { get; private set; }

        /// <summary>
        /// Branches on the current tab. On history (1) the button reads ExploreGiftCards, so a
        /// press switches to the catalogue layout and restores the Reload and NoGiftCardsFound
        /// texts without fetching. On the catalogue (0) it reruns the handshake, and the success
        /// command then fetches the groups again.
        /// </summary>
        private RelayCommand CreateNoDataBtnCommand()
        {
            return new RelayCommand(async () =>
            {
                if (GiftCardSelectedPosition == 1)
                {
                    GiftCardSelectedPosition = 0;
                    IsToShowHistoryLayout = false;
                    IsToShowDateLayout = false;
                    IsToShowGiftCardLayout = true;
                    IsToShowNoDataLayout = false;
                    NoDataBtn = _languageManager.Language.Label.Reload;
                    NoDataTitle = _languageManager.Language.Label.NoGiftCardsFound;
                }
                else
                {
                    await NetworkHandshake("GIFT_CARD", HandshakeSuccessCommand, HandshakeFailureCommand);
                }
            });
        }
        public RelayCommand HandshakeSuccessCommand { get; private set; }

        /// <summary>
        /// Chains the handshake to the catalogue fetch; GetGiftCardsAsync handles the empty and
        /// failed cases itself.
        /// </summary>
        private RelayCommand CreateHandshakeSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                await GetGiftCardsAsync();
            });
        }
        public RelayCommand HandshakeFailureCommand { get; private set; }

        /// <summary>
        /// A failed handshake leaves the same state as an empty catalogue response: cleared groups
        /// and the no-data layout.
        /// </summary>
        private RelayCommand CreateHandshakeFailureCommand()
        {
            return new RelayCommand(async () =>
            {
                VASGroupsList.ClearAll();
                IsToShowGiftCardLayout = false;
                IsToShowNoDataLayout = true;

            });
        }

        /// <summary>
        /// Runs the base clean first, then returns to the catalogue tab. The timestamps are emptied
        /// rather than recomputed; the history command sets both again before it fetches, so these
        /// empty values are not sent from that path.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            GiftCardSelectedPosition = 0;
            IsToShowHistoryLayout = false;
            IsToShowDateLayout = false;
            IsToShowGiftCardLayout = true;
            FromDateTimeStamp = string.Empty;
            ToDateTimeStamp = string.Empty;
            IsToShowNoDataLayout = false;

        }
        #endregion

        #region commands

        public RelayCommand GiftCardBtnCommand { get; private set; }

        /// <summary>
        /// Switches back to the catalogue without a new fetch, so whatever VASGroupsList already
        /// holds is shown again.
        /// </summary>
        private RelayCommand CreateGiftCardBtnCommand()
        {
            return new RelayCommand(() =>
            {
                GiftCardSelectedPosition = 0;
                IsToShowHistoryLayout = false;
                IsToShowDateLayout = false;
                IsToShowGiftCardLayout = true;
                IsToShowNoDataLayout = false;


            });
        }

        public RelayCommand GiftCardHistoryBtnCommand { get; private set; }

        /// <summary>
        /// The timestamps are assigned before GetGiftHistoryAsync because that method reads them
        /// for the request. The history layout is shown straight away; the fetch may then hide it
        /// again if it finds no cards or fails.
        /// </summary>
        private RelayCommand CreateGiftCardHistoryBtnCommand()
        {
            return new RelayCommand(async () =>
            {
                GiftCardSelectedPosition = 1;
                IsToShowHistoryLayout = true;
                IsToShowDateLayout = true;
                IsToShowGiftCardLayout = false;
                FromDateTimeStamp = DateUtils.CurrentTimeStamp();
                ToDateTimeStamp = DateUtils.TimeStampForXDate(15);
                GiftCardDataSelectionBtnText = _languageManager.Language.Label.DateRange;
                await GetGiftHistoryAsync();
            });
        }
        #endregion

        #region bindable properties

        protected FastObservableCollection<VASGroups> _vasGroupsList;
        public FastObservableCollection<VASGroups> VASGroupsList
        {
            get { return _vasGroupsList; }
            set { Set(() => VASGroupsList, ref _vasGroupsList, value); }
        }

        protected FastObservableCollection<Matrixx20VASGiftCardListResponse> _giftCardsHistoryList;
        public FastObservableCollection<Matrixx20VASGiftCardListResponse> GiftCardsHistoryList
        {
            get { return _giftCardsHistoryList; }
            set { Set(() => GiftCardsHistoryList, ref _giftCardsHistoryList, value); }
        }

        protected FastObservableCollection<VASGroups> _vasIconssList;
        public FastObservableCollection<VASGroups> VASIconssList
        {
            get { return _vasIconssList; }
            set { Set(() => VASIconssList, ref _vasIconssList, value); }
        }

        private Matrixx20VASGiftCardListResponse _selectedGiftCardItem;
        public Matrixx20VASGiftCardListResponse SelectedGiftCardItem
        {
            get { return _selectedGiftCardItem; }
            set { Set(() => SelectedGiftCardItem, ref _selectedGiftCardItem, value); }
        }
        /// <summary>
        /// Index last passed to filterServicesForVasIcon, where 0 means all services.
        /// </summary>
        public int selectedIcon = 0;
        /// <summary>
        /// Chooses the branch in LoadDataAsync: when true, the title is taken from the loaded
        /// offers and no handshake or fetch happens.
        /// </summary>
        public bool isGiftCardDetailScreen = false;


        /// <summary>
        /// 0 is the catalogue tab and 1 is the history tab; NoDataBtnCommand branches on this
        /// value.
        /// </summary>
        protected int _giftCardSelectedPosition = 0;
        public int GiftCardSelectedPosition
        {
            get { return _giftCardSelectedPosition; }
            set { Set(() => GiftCardSelectedPosition, ref _giftCardSelectedPosition, value); }
        }

        protected bool _isToShowDateLayout;
        public bool IsToShowDateLayout
        {
            get { return _isToShowDateLayout; }
            set { Set(() => IsToShowDateLayout, ref _isToShowDateLayout, value); }
        }

        protected bool _isToShowGiftCardLayout;
        public bool IsToShowGiftCardLayout
        {
            get { return _isToShowGiftCardLayout; }
            set { Set(() => IsToShowGiftCardLayout, ref _isToShowGiftCardLayout, value); }
        }

        protected bool _isToShowHistoryLayout;
        public bool IsToShowHistoryLayout
        {
            get { return _isToShowHistoryLayout; }
            set { Set(() => IsToShowHistoryLayout, ref _isToShowHistoryLayout, value); }
        }

        private string _giftCardBtnText = string.Empty;
        public string GiftCardBtnText
        {
            get { return _giftCardBtnText; }
            set { Set(() => GiftCardBtnText, ref _giftCardBtnText, value); }
        }

        private string _giftCardHistoryBtnText = string.Empty;
        public string GiftCardHistoryBtnText
        {
            get { return _giftCardHistoryBtnText; }
            set { Set(() => GiftCardHistoryBtnText, ref _giftCardHistoryBtnText, value); }
        }

        private string _giftCardDataSelectionBtnText = string.Empty;
        public string GiftCardDataSelectionBtnText
        {
            get { return _giftCardDataSelectionBtnText; }
            set { Set(() => GiftCardDataSelectionBtnText, ref _giftCardDataSelectionBtnText, value); }
        }

        private string _giftCardDataSelectionLabelText = string.Empty;
        public string GiftCardDataSelectionLabelText
        {
            get { return _giftCardDataSelectionLabelText; }
            set { Set(() => GiftCardDataSelectionLabelText, ref _giftCardDataSelectionLabelText, value); }
        }

        /// <summary>
        /// Computed when the instance is created; the history command recomputes it before every
        /// fetch, and Clean sets it to empty.
        /// </summary>
        private string _fromDateTimeStamp = DateUtils.CurrentTimeStamp();
        public string FromDateTimeStamp
        {
            get { return _fromDateTimeStamp; }
            set { Set(() => FromDateTimeStamp, ref _fromDateTimeStamp, value); }
        }

        /// <summary>
        /// Computed at creation like FromDateTimeStamp, and recomputed by the history command with
        /// the same argument of 15.
        /// </summary>
        private string _toDateTimeStamp = DateUtils.TimeStampForXDate(15);
        public string ToDateTimeStamp
        {
            get { return _toDateTimeStamp; }
            set { Set(() => ToDateTimeStamp, ref _toDateTimeStamp, value); }
        }


        private string _activiationCodeLabel = string.Empty;
        public string ActiviationCodeLabel
        {
            get { return _activiationCodeLabel; }
            set { Set(() => ActiviationCodeLabel, ref _activiationCodeLabel, value); }
        }

        private string _validToLabel = string.Empty;
        public string ValidToLabel
        {
            get { return _validToLabel; }
            set { Set(() => ValidToLabel, ref _validToLabel, value); }
        }

        private string _serialLabel = string.Empty;
        public string SerialLabel
        {
            get { return _serialLabel; }
            set { Set(() => SerialLabel, ref _serialLabel, value); }
        }

        private string _valueLabel = string.Empty;
        public string ValueLabel
        {
            get { return _valueLabel; }
            set { Set(() => ValueLabel, ref _valueLabel, value); }
        }

        private string _purchasedOnLabel = String.Empty;
        public string PurchasedOnLabel
        {
            get { return _purchasedOnLabel; }
            set { Set(() => PurchasedOnLabel, ref _purchasedOnLabel, value); }
        }

        private string _regionLabel = String.Empty;
        public string RegionLabel
        {
            get { return _regionLabel; }
            set { Set(() => RegionLabel, ref _regionLabel, value); }
        }

        private string _giftCardLabel = String.Empty;
        public string GiftCardLabel
        {
            get { return _giftCardLabel; }
            set { Set(() => GiftCardLabel, ref _giftCardLabel, value); }
        }

        private string _backButtonText = string.Empty;
        public string BackButtonText
        {
            get { return _backButtonText; }
            set { Set(() => BackButtonText, ref _backButtonText, value); }
        }
        
        private string _noDataTitle = string.Empty;
        public string NoDataTitle
        {
            get { return _noDataTitle; }
            set { Set(() => NoDataTitle, ref _noDataTitle, value); }
        }
        
        private string _noDataBtn = string.Empty;
        public string NoDataBtn
        {
            get { return _noDataBtn; }
            set { Set(() => NoDataBtn, ref _noDataBtn, value); }
        }

        protected bool _isToShowNoDataLayout;
        /// <summary>
        /// Shown in place of the catalogue or history layout whenever a fetch returns nothing or
        /// fails.
        /// </summary>
        public bool IsToShowNoDataLayout
        {
            get { return _isToShowNoDataLayout; }
            set { Set(() => IsToShowNoDataLayout, ref _isToShowNoDataLayout, value); }
        }

        #endregion

        /// <summary>
        /// Token sent by GetGiftCardsAsync after a successful catalogue load; the view has to
        /// register for it with a string message type.
        /// </summary>
        public static class VASGiftCardViewModelMessengerKeys
        {
            public const string RedirectGiftCard = "RedirectGiftCard";
        }


    }
}
