/*
 * Drives a two-tab screen of special offers and user benefits. LoadDataAsync resets the
 * claim-related globals and rebuilds the tabs. It then fetches inbox promotions, benefits (with
 * fixed-line and mega-promo data) and best-seller offers one after another, filling the bound
 * collections and message properties. Changing the tab index, directly or through
 * InitialTabSelected, runs TabChanged, which decides which section is visible. Benefit taps go
 * through a confirmation dialog to ChooseBenefits; offer and promotion taps go either to a direct
 * subscription or to saved-card payment, depending on subscription type, price and
 * Globals.TotalOutStandingAmountForPrePaid. The dialog commands are built once in the constructor
 * and read the shared fields selectedBenefitsItem and _selectedpromotion, so those fields must be
 * set before the dialog that fires the command is shown.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models.PlanOffersAndBenefits;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Relies on inherited members such as NavigateTo, IsLoading, ShowGenericErrorPopup,
    /// GetGenericSavedCardDetails and SubscribeToBestSellerOffer for navigation, busy state and
    /// payment.
    /// </summary>
    public class SpecialOfferAndBenefitsViewModel : BaseSideAndStickyMenuViewModel
    {

        /// <summary>
        /// Assigned only in the constructor, and only when SimpleIoc has an IMyDialogService
        /// registration; otherwise it stays null.
        /// </summary>
        protected IMyDialogService _dialogService;
        /// <summary>
        /// Read by ProceedForPaymentCommand for the price and id to pay; nothing in this class
        /// assigns it.
        /// </summary>
        public OneInboxPromotion SelectedSpecialOffer;

        /// <summary>
        /// Written by ShowFixedLinePopup and read later by SendVerificationEmailCommand, when the
        /// user confirms the dialog.
        /// </summary>
        private BenefitsItem selectedBenefitsItem;

        /// <summary>
        /// Written by ShowAlertForSubscribePromotion; SubscribeCommand and subscribeToOfferAsync
        /// read its price, payment flag and url.
        /// </summary>
        public PromotionBanners _selectedpromotion;

        #region Binding Properties

        /// <summary>
        /// GetPromotions sets this to an empty string on both its success paths, so it only ever
        /// clears the text.
        /// </summary>
        protected string _specialTextErrorMessageView;
        public string SpecialTextErrorMessageView
        {
            get => _specialTextErrorMessageView;
            set => Set((() => SpecialTextErrorMessageView), ref _specialTextErrorMessageView, value);
        }

        /// <summary>
        /// Filled from the response message when the benefits call fails or returns no benefits.
        /// </summary>
        protected string _benefitsTextErrorMessageView;
        public string BenefitsTextErrorMessageView
        {
            get => _benefitsTextErrorMessageView;
            set => Set((() => BenefitsTextErrorMessageView), ref _benefitsTextErrorMessageView, value);

        }

        /// <summary>
        /// Gets the benefits title label only when at least one benefit is returned; every other
        /// path blanks it.
        /// </summary>
        protected string _benefitsHeaderTextMessageView;
        public string BenefitsHeaderTextMessageView
        {
            get => _benefitsHeaderTextMessageView;
            set => Set((() => BenefitsHeaderTextMessageView), ref _benefitsHeaderTextMessageView, value);

        }

        /// <summary>
        /// Overwritten only when a benefits response carries fixed-line data, so an older value
        /// survives responses without it. ShowFixedLinePopup uses its Message as the dialog text.
        /// </summary>
        protected FixedLine _fixedLine;
        public FixedLine FixedLine
        {
            get => _fixedLine;
            set => Set((() => FixedLine), ref _fixedLine, value);
        }

        /// <summary>
        /// Replaced in one Reset call after the full list of items is built, rather than item by
        /// item.
        /// </summary>
        protected FastObservableCollection<BenefitsItem> _benefitsCollection;
        public FastObservableCollection<BenefitsItem> BenefitsCollection
        {
            get => _benefitsCollection;
            set => Set((() => BenefitsCollection), ref _benefitsCollection, value);
        }

        protected FastObservableCollection<OneInboxPromotion> inboxPromotionsList;
        public FastObservableCollection<OneInboxPromotion> InboxPromotionsList
        {
            get => inboxPromotionsList;
            set => Set((() => InboxPromotionsList), ref inboxPromotionsList, value);
        }


        /// <summary>
        /// Holds two entries after CreateTabs: position 0 is the offers tab and position 1 is the
        /// benefits tab, and each Index matches its position.
        /// </summary>
        public List<OoTabLayoutElement> TabElements;

        protected string _tabLayoutBackgroundButtonColor;
        protected bool _showBenefits;

        /// <summary>
        /// Like FixedLine, it is only replaced when the benefits response contains a mega promo.
        /// </summary>
        private MegaPromoResponse _megaPromo;

        protected string _megaPromoMoreText;

        protected bool _showOffers;

        #endregion

        #region Properties

        /// <summary>
        /// Raised with a null sender and true once loading finishes, whether the load succeeded or
        /// threw.
        /// </summary>
        public EventHandler<bool> ServiceEventHandler { get; set; }

        /// <summary>
        /// The collections and TabElements are created before CreateTabs runs, because CreateTabs
        /// clears and fills TabElements. The commands are created here because the dialogs receive
        /// them as arguments later.
        /// </summary>
        public SpecialOfferAndBenefitsViewModel()
        {
            try
            {

                // Checking the registration first avoids asking the container for a service it
                // does not have.
                if (SimpleIoc.Default.IsRegistered<IMyDialogService>())
                {
                    _dialogService = SimpleIoc.Default.GetInstance<IMyDialogService>();
                }


                BenefitsCollection = new FastObservableCollection<BenefitsItem>();
                InboxPromotionsList = new FastObservableCollection<OneInboxPromotion>();

                TabElements = new List<OoTabLayoutElement>();

                CreateTabs();

                LoadLabels();

                //TaskPopUpCommands
                ClosePupUpCommand = CreateClosePupUpCommand();
                ProceedForPaymentCommand = CreateProceedForPaymentCommand();
                SendVerificationEmailCommand = CreateSendVerificationEmailCommand();
                GoCancelCommand = CreateCancelCommandCommand();
                GoChangeEmailCommand = CreateChangeEmailCommand();
                GoDismissOGOTPCommand = CreateGoToDismissOGOTPCommand();
                SubscribeCommand = CreateSubscribeCommand();
                MegaPromoMoreButtonCommand = CreateMegaPromoMoreButtonCommand();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets fixed white colours and hides the back button and toolbar shadow; it loads no text
        /// despite its name.
        /// </summary>
        private void LoadLabels()
        {
            try
            {

                IsToShowToolbarShadow = false;
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                TabLayoutBackgroundColor = "#FFFFFF";
                IsToHideBackButton = true;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Runs the base load first so that _languageManager texts are available for the title,
        /// button text and tab titles set afterwards.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                await base.LoadDataAsync();


                MegaPromoMoreText = _languageManager.Language.BtnLabel.UpgradePlan;
                TitleView = _languageManager.Language.Label.SpeicalOfferAndBenifitsTitleLabel;

                // Clears the gift-claim globals that ChooseBenefits sets, so a claim started
                // earlier does not carry into a fresh visit.
                Globals.ShahryClaimFlow = false;
                Globals.ShahryGiftName = null;
                Globals.ShahryGiftId = null;
                Globals.ShahryGiftDiscount = 0.0;
                IsLoading = true;

                // Emptying the list before the fetch means a failed benefits call leaves no stale
                // items, because GetBenefits only resets the list on success.
                BenefitsCollection.ClearAll();
                // Rebuilt here so the tab titles pick up the language texts loaded by the base
                // call.
                CreateTabs();

                // The three fetches run in sequence. An exception that is not a RequestError
                // caught inside them skips the remaining fetches and goes to the catch below.
                await GetPromotions();
                await GetBenefits();
                await GetSpecialOfferBestSeller();


                IsLoading = false;
                ServiceEventHandler?.Invoke(null, true);
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SPECIALOFFER_YOURBENEFITS);
            }
            catch (Exception e)
            {
                // Clears the busy flag and still notifies listeners, so the view is not left
                // waiting after a failure.
                IsLoading = false;
                ServiceEventHandler?.Invoke(null, true);
            }
        }


        /// <summary>
        /// Fetches the best-seller offers through the inherited loader, using a fixed category key.
        /// </summary>
        public async Task GetSpecialOfferBestSeller()
        {
            await GetBestSellerPromotinos("BEST_SELLER_SPECIAL_OFFER");
        }



        #region Protected Methods

        /// <summary>
        /// The body is empty, so this base hook does no work here; all fetching happens in
        /// LoadDataAsync.
        /// </summary>
        protected override async Task DataAccessAsync()
        {

        }

        #endregion
        /// <summary>
        /// Backed by _tabLayoutBackgroundButtonColor; LoadLabels sets it to white.
        /// </summary>
        public string TabLayoutBackgroundColor
        {
            get => _tabLayoutBackgroundButtonColor;
            set => Set((() => TabLayoutBackgroundColor), ref _tabLayoutBackgroundButtonColor, value);
        }

        public bool ShowBenefits
        {
            get => _showBenefits;
            set => Set((() => ShowBenefits), ref _showBenefits, value);
        }


        protected int _selectedTabLayoutElementIndex;
        public MegaPromoResponse MegaPromo
        {
            get => _megaPromo;
            set => Set((() => MegaPromo), ref _megaPromo, value);
        }

        public string MegaPromoMoreText
        {
            get => _megaPromoMoreText;
            set => Set((() => MegaPromoMoreText), ref _megaPromoMoreText, value);
        }

        public bool ShowOffers
        {
            get => _showOffers;
            set => Set((() => ShowOffers), ref _showOffers, value);
        }
        /// <summary>
        /// The setter calls TabChanged on every assignment, even an unchanged one, so selecting the
        /// current tab again re-sends the view event and re-applies the visibility flags.
        /// </summary>
        [PropertyChanged.DoNotCheckEquality]
        public int SelectedTabLayoutElementIndex
        {
            get => _selectedTabLayoutElementIndex;
            set
            {

                Set((() => SelectedTabLayoutElementIndex), ref _selectedTabLayoutElementIndex, value);
                TabChanged();

            }
        }

        protected OoTabLayoutElement _selectedTabLayoutElement;
        /// <summary>
        /// Selecting an element forwards its Index to SelectedTabLayoutElementIndex, which triggers
        /// TabChanged. The value must not be null, because its Index is read.
        /// </summary>
        public OoTabLayoutElement SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                Set((() => SelectedTabLayoutElement), ref _selectedTabLayoutElement, value);
                SelectedTabLayoutElementIndex = value.Index;
            }
        }

        /// <summary>
        /// Clears and rebuilds both tabs from the current language labels, so it can run repeatedly
        /// without adding duplicates.
        /// </summary>
        private void CreateTabs()
        {
            try
            {
                TabElements.Clear();
                var user = UserManager.Instance.ActiveUser;
                var offerTab = new OoTabLayoutElement
                {
                    Index = 0,
                    Title = _languageManager.Language.Label.SpecialOffersLabel
                };

                TabElements.Add(offerTab);

                var benefitTab = new OoTabLayoutElement
                {
                    Index = 1,
                    Title = _languageManager.Language.Label.YourBenifitsLabel
                };
                TabElements.Add(benefitTab);
            }

            catch (Exception e)
            {
            }
        }

        protected OffersAndBenefitsTabsEnum? _initialTabSelected;

        /// <summary>
        /// Maps the requested tab onto an index: Benefits gives 1 and Offers gives 0. Null, or any
        /// other value, falls through to index 0. For example, Benefits sets the index to 1, and
        /// TabChanged then sets ShowBenefits true and ShowOffers false.
        /// </summary>
        public OffersAndBenefitsTabsEnum? InitialTabSelected
        {
            get => _initialTabSelected;
            set
            {
                Set((() => InitialTabSelected), ref _initialTabSelected, value);
                if (value != null)
                {
                    switch (value)
                    {
                        case OffersAndBenefitsTabsEnum.Benefits:
                            SelectedTabLayoutElementIndex = 1;
                            // Returning here skips the fallback assignment to 0 below.
                            return;
                        case OffersAndBenefitsTabsEnum.Offers:
                            SelectedTabLayoutElementIndex = 0;
                            return;
                    }

                }
                SelectedTabLayoutElementIndex = 0;
            }
        }

        /// <summary>
        /// A success with items refreshes the list and hides the error view. A success with no
        /// items clears the list and shows the error view. A non-success response changes nothing.
        /// A RequestError opens the generic error popup; other exceptions rise to LoadDataAsync.
        /// </summary>
        protected async Task GetPromotions()
        {
            var infoList = new List<OneInboxPromotion>();
            try
            {
                var response = await Matrixx20PlanManager.Instance.GetInboxPromotions();

                if (response.HasSuccess)
                {

                    // If Result is null, the comparison is false, so the empty-result branch runs.
                    if (response.Result?.Count > 0)
                    {
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_SPECIAL_OFFER_ADDON_PLANS_SUCCESS);
                        IsToShowErrorMessageView = false;
                        SpecialTextErrorMessageView = "";
                        InboxPromotionsList.Reset(response.Result);

                    }
                    else
                    {
                        // Reports the empty-offers case to analytics, using the failure constant
                        // with the success-event method.
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.FailureName.GET_SPECIAL_OFFER_ADDON_PLANS_FAILURE);
                        IsToShowErrorMessageView = true;
                        SpecialTextErrorMessageView = "";
                        InboxPromotionsList.ClearAll();
                    }

                }

            }
            catch (RequestError e)
            {
                var retMsg = e?.Message;
                ShowGenericErrorPopup(retMsg);
            }

        }

        /// <summary>
        /// Fills BenefitsCollection and the benefit header and error texts. It also updates
        /// FixedLine and MegaPromo when the response includes them. Both texts are blanked first,
        /// so every path below starts from empty messages.
        /// </summary>
        protected async Task GetBenefits()
        {
            BenefitsTextErrorMessageView = string.Empty;
            BenefitsHeaderTextMessageView = string.Empty;
            var infoList = new List<Benefits>();
            try
            {
                var request = new GetBenefitsRequest();

                var response = await Matrixx20PlanManager.Instance.GetBenefits(request);

                if (response.HasSuccess)
                {
                    // Checked separately from the benefits list, so fixed-line and mega-promo data
                    // are kept even when the list is empty.
                    if (response.Result.FixedLineData != null)
                    {
                        FixedLine = response.Result.FixedLineData;
                    }


                    if (response.Result.MegaPromo != null)
                    {
                        MegaPromo = response.Result.MegaPromo;
                    }

                    // The null-conditional chain sends a missing Result or Benefits list to the
                    // error branch, the same as an empty list.
                    if (response.Result?.Benefits?.Count > 0)
                    {
                        IsToShowErrorMessageView = false;
                        infoList.AddRange(response.Result.Benefits);
                        BenefitsCollection.ClearAll();
                        var benefitsSegments = new List<BenefitsItem>();
                        BenefitsHeaderTextMessageView = _languageManager.Language.Label.BenifitsTitleLabel;
                        foreach (var benefitsItem in infoList)
                        {
                            // Maps each response entry to a view item: Quantity becomes
                            // Description and Icon becomes ImageGUID; the other fields keep their
                            // names.
                            benefitsSegments.Add(new BenefitsItem
                            {
                                Id = benefitsItem.Id,
                                Name = benefitsItem.Name,
                                Title = benefitsItem.Title,
                                Description = benefitsItem.Quantity,
                                DiscountAmount = benefitsItem.DiscountAmount,
                                ImageGUID = benefitsItem.Icon,
                                ButtonLabel = benefitsItem.ButtonLabel,
                                RedirectKey = benefitsItem.RedirectKey,
                                RedirectUrl = benefitsItem.RedirectUrl
                            });
                            // Sends one analytics view event per benefit that is shown.
                            _clevertapService?.PushBenefitDetails(CleverTapConstants.ActionEventName.YOURBENEFITVIEW, benefitsItem.Name ?? "", benefitsItem.DiscountAmount, benefitsItem.Id + "" ?? "", "", "");
                        }

                        BenefitsCollection.Reset(benefitsSegments);
                    }
                    else
                    {
                        IsToShowErrorMessageView = true;
                        // The message comes from the response and may be null when the response
                        // has no Result.
                        BenefitsTextErrorMessageView = response?.Result?.Message;
                        BenefitsHeaderTextMessageView = string.Empty;
                    }
                }
                else
                {

                    IsToShowErrorMessageView = true;
                    BenefitsTextErrorMessageView = response?.Result?.Message;
                    BenefitsHeaderTextMessageView = string.Empty;
                }
            }
            catch (RequestError e)
            {
                // Blanks the header on request errors as well, so no title appears above an empty
                // list.
                BenefitsHeaderTextMessageView = string.Empty;
                var retMsg = e?.Message;
                ShowGenericErrorPopup(retMsg);
            }

        }



        /// <summary>
        /// Rebuilds the tabs if they are missing, then sets exactly one visibility flag for index 0
        /// or 1. Index 0 also logs the offers view and shows the best-seller layout; index 1 hides
        /// that layout. Any other index leaves both flags false and the best-seller layout as it
        /// was.
        /// </summary>
        private void TabChanged()
        {
            try
            {
                if (TabElements == null || TabElements.Count == 0)
                {
                    CreateTabs();
                }

                ShowOffers = SelectedTabLayoutElementIndex == 0;
                ShowBenefits = SelectedTabLayoutElementIndex == 1;

                switch (SelectedTabLayoutElementIndex)
                {
                    case 0:
                        {
                            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SPECIAL_OFFERS);
                            IsToShowBestSellerLayout = true;
                        }
                        break;

                    case 1:
                        {
                            IsToShowBestSellerLayout = false;
                        }
                        break;
                }
            }
            catch (Exception e)
            {

            }

        }


        /// <summary>
        /// Remembers the tapped benefit for SendVerificationEmailCommand and shows
        /// FixedLine.Message in black text. FixedLine must already be loaded by GetBenefits. iOS
        /// uses the email-verification dialog; other platforms use the OTP dialog. Both route
        /// Proceed to SendVerificationEmailCommand and Cancel to a dismiss command.
        /// </summary>
        public void ShowFixedLinePopup(BenefitsItem benefitsItem)
        {
            selectedBenefitsItem = benefitsItem;

            var descText = new OoFormattedText(FixedLine.Message, null, "#000000");

            _clevertapService?.PushBenefitDetails(CleverTapConstants.ActionEventName.YOURBENEFITSELECTED, benefitsItem.Name, benefitsItem.DiscountAmount, benefitsItem.Id.ToString(), "", "");

            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                _dialogService.ShowEmailVerificationDialog("warning_icon", descText, _languageManager.Language.BtnLabel.Proceed, SendVerificationEmailCommand, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand, _languageManager.Language.BtnLabel.Change, "Alternate number change?");

            }
            else
            {
                _dialogService.ShowOTPVerificationDialog("warning_icon", descText, "", "", "", GoCancelCommand, _languageManager.Language.BtnLabel.Proceed, SendVerificationEmailCommand, _languageManager.Language.BtnLabel.Cancel, GoDismissOGOTPCommand, _languageManager.Language.BtnLabel.Change, "Alternate number change?", GoChangeEmailCommand);

            }
        }
        /// <summary>
        /// Created in the constructor and passed as the Proceed action of the dialogs opened by
        /// ShowFixedLinePopup.
        /// </summary>
        public RelayCommand SendVerificationEmailCommand { get; private set; }
        /// <summary>
        /// Closes the OTP dialog first, then acts on the benefit stored by ShowFixedLinePopup.
        /// </summary>
        private RelayCommand CreateSendVerificationEmailCommand()
        {
            return new RelayCommand(async () =>
            {
                _dialogService.DismissOGOTPVerificationDialog();

                ChooseBenefits(selectedBenefitsItem);

            }, false);
        }

        public RelayCommand GoDismissOGOTPCommand { get; private set; }

        /// <summary>
        /// Only closes the OTP-style dialog; no selection is acted on.
        /// </summary>
        private RelayCommand CreateGoToDismissOGOTPCommand()
        {
            return new RelayCommand(() =>
            {
                _dialogService.DismissOGOTPVerificationDialog();

            }, false);
        }

        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// Closes the generic dialog; ShowFixedLinePopup passes this command into both dialog
        /// variants.
        /// </summary>
        private RelayCommand CreateCancelCommandCommand()
        {
            return new RelayCommand(async () =>
            {
                _dialogService.DismissOGGenericDialog();
            }, false);
        }

        public RelayCommand GoChangeEmailCommand { get; private set; }

        /// <summary>
        /// Logs the change click and moves to the profile editing view.
        /// </summary>
        private RelayCommand CreateChangeEmailCommand()
        {
            return new RelayCommand(() =>
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.CHANGE_EMAIL_BTN);

                NativeOrMvvmNavigateTo("EditProfileView");
            }, false);
        }


        /// <summary>
        /// Branches on RedirectUrl. GIFTCARD and STARZPLAY record the claim in Globals (name, id,
        /// and the discount for gift cards only), set ShahryClaimFlow and navigate. On iOS,
        /// Globals.ShahryClaim is passed as the navigation parameter. DEVICE_VOUCHER only shows an
        /// information dialog. Any other value does nothing; for example, a benefit with
        /// RedirectUrl "GIFTCARD" and Id 42 stores "42" in ShahryGiftId.
        /// </summary>
        public void ChooseBenefits(BenefitsItem benefitsItem)
        {
            try
            {
                switch (benefitsItem.RedirectUrl)
                {
                    case "GIFTCARD":
                        Globals.GIFTCARD_Free = benefitsItem.RedirectUrl;
                        Globals.ShahryGiftName = benefitsItem.Name;
                        Globals.ShahryGiftId = benefitsItem.Id.ToString();
                        Globals.ShahryGiftDiscount = benefitsItem.DiscountAmount;
                        Globals.ShahryClaimFlow = true;
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            NavigateTo("VASGiftCard", Globals.ShahryClaim, NavigationStackMode.NORMAL);
                        }
                        else
                        {
                            NavigateTo("VASGiftCard", NavigationStackMode.NORMAL);
                        }

                        break;
                    case "STARZPLAY":
                        Globals.STARZPLAY_Free = benefitsItem.RedirectUrl;
                        Globals.ShahryClaimFlow = true;
                        Globals.ShahryGiftName = benefitsItem.Name;
                        Globals.ShahryGiftId = benefitsItem.Id.ToString();
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            NavigateTo("VASEntertainment", Globals.ShahryClaim, NavigationStackMode.NORMAL);
                        }
                        else
                        {
                            NavigateTo("VASEntertainment", NavigationStackMode.NORMAL);
                        }

                        break;

                    case "DEVICE_VOUCHER":
                        // The OK button closes the dialog through ClosePupUpCommand; no navigation
                        // follows.
                        _dialogService.ShowGenericConfirmationDialog("warning_icon", _languageManager.Language.Label.DeviceVoucherDesc1, _languageManager.Language.Label.DeviceVoucherDesc, _languageManager.Language.BtnLabel.Ok.ToUpper(), ClosePupUpCommand);
                        break;
                }

            }
            catch (Exception e)
            { }

        }



        /// <summary>
        /// Shared close action for the generic information dialogs, such as the device-voucher
        /// notice.
        /// </summary>
        public RelayCommand ClosePupUpCommand { get; private set; }

        private RelayCommand CreateClosePupUpCommand()
        {
            return new RelayCommand(() =>
            {
                _dialogService.DismissOGGenericDialog();
            }, false);

        }

        public RelayCommand ProceedForPaymentCommand { get; private set; }

        /// <summary>
        /// Starts the saved-card payment for SelectedSpecialOffer under the "CVM_OFFERS" type. The
        /// offer must be set before this command runs.
        /// </summary>
        private RelayCommand CreateProceedForPaymentCommand()
        {
            return new RelayCommand(async () =>
            {
                await GetGenericSavedCardDetails(SelectedSpecialOffer.Price, SelectedSpecialOffer?.Id.ToString(), "CVM_OFFERS", GeneralUtils.SupportApplePay);
            }, false);

        }

        /// <summary>
        /// Stores the promotion in both _selectedpromotion and BannerPromotion. It then asks for
        /// confirmation, with Yes bound to SubscribeCommand and No bound to the inherited
        /// CancelCommand.
        /// </summary>
        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            _selectedpromotion = promotion;
            BannerPromotion = promotion;
            _dialogService.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }


        /// <summary>
        /// Wraps the subscription call in the busy flag and passes the promotion's url as the offer
        /// identifier.
        /// </summary>
        public async Task subscribeToOfferAsync()
        {

            IsLoading = true;
            await SubscribeToBestSellerOffer(_selectedpromotion.url);
            IsLoading = false;
        }


        public RelayCommand MegaPromoMoreButtonCommand { get; private set; }

        /// <summary>
        /// Sends the user to plan selection, using the text loaded into MegaPromoMoreText.
        /// </summary>
        private RelayCommand CreateMegaPromoMoreButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    NavigateTo("PlanSelectionView", NavigationStackMode.NORMAL);

                }
                catch (Exception e) { }
            }, false);
        }


        public RelayCommand SubscribeCommand { get; private set; }
        /// <summary>
        /// Closes the confirmation dialog, then picks between card payment and direct subscription.
        /// Payment-enabled promotions always go to the card flow. Postpaid numbers subscribe
        /// directly. Prepaid numbers pay by card only when the price is non-zero and larger than
        /// Globals.TotalOutStandingAmountForPrePaid. For example, a price of "5" with an amount of
        /// "3" goes to payment, while an amount of "10" subscribes directly.
        /// </summary>
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand(async () =>
            {
                _dialogService.DismissOGGenericDialog();
                IsLoading = true;

                if (_selectedpromotion.isPaymentTypeEnabled)
                {
                    double psnValue = 0.0;
                    // TryParse leaves psnValue at 0 when the text is not a number, so the card
                    // flow is then started with a zero amount.
                    double.TryParse(_selectedpromotion.psnValue, out psnValue);
                    await GetGenericSavedCardDetails(psnValue, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                    IsLoading = false;
                }
                else
                {
                    var user = UserManager.Instance.ActiveUser;
                    if (user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID
                    || user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        await subscribeToOfferAsync();
                    }
                    else
                    {
                        double psnValue = 0.0;
                        double.TryParse(_selectedpromotion.psnValue, out psnValue);

                        // A null or empty price skips the comparison and subscribes directly.
                        if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                        {
                            // A price that parses to 0 also subscribes directly, without reading
                            // the outstanding amount.
                            if (psnValue != 0 && double.Parse(Globals.TotalOutStandingAmountForPrePaid) < psnValue)
                            {
                                await GetGenericSavedCardDetails(psnValue, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                IsLoading = false;
                            }
                            else
                            {
                                await subscribeToOfferAsync();

                            }
                        }
                        else
                        {
                            await subscribeToOfferAsync();
                        }
                    }
                }
            }, false);
        }

        /// <summary>
        /// Being async void, any error is handled only by the catch below and never reaches the
        /// caller. Postpaid numbers always open the details view. Prepaid numbers take either the
        /// pre-to-post path or the price check below.
        /// </summary>
        public async void NavigateToDetailsPage(OneInboxPromotion specialOffer)
        {
            try
            {
                var user = UserManager.Instance.ActiveUser;
                if (user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID
                       || user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    NavigateTo("SpecialOfferDetailsView", specialOffer, NavigationStackMode.NORMAL);
                }
                else
                {

                    // The pre-to-post path needs a consumer, non-fixed-line, legacy or digital
                    // prepaid number. The offer's first CVMMigrationFlag must match
                    // Globals.CVM_MIGRATION_PRE_TO_POST, ignoring case.
                    if (!UserManager.Instance.ActiveUser.IsBusinessUser && !UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine && UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid && specialOffer.Additional_params.CVMMigrationFlag != null && specialOffer.Additional_params.CVMMigrationFlag.Count > 0 && specialOffer.Additional_params.CVMMigrationFlag[0].ToLower() == Globals.CVM_MIGRATION_PRE_TO_POST.ToLower())
                    {

                        _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.SPECIAL_OFFER_ACCEPT_BTN);
                        ASPlanDataManager.Instance.IsFromCVMOffersPreToPost = true;
                        // Takes the first PlanId, or "0" when there is none. It is converted
                        // through double into the long Id, so "123" becomes 123.
                        string promoId = specialOffer.Additional_params.PlanId != null && specialOffer.Additional_params.PlanId.Count > 0 ? specialOffer.Additional_params.PlanId[0] : "0";
                        ASPlanDataManager.Instance.SelectedInboxPromotion = (new SelectedOneInboxPromotion { Id = (long)Convert.ToDouble(promoId), Message = specialOffer.Message, Message_lang = specialOffer.Message_lang, Short_message = specialOffer.Short_message, Additional_params = specialOffer.Additional_params, AdditionalMessages = specialOffer.AdditionalMessages });
                        NavigateTo("PreToPostPlansView", NavigationStackMode.NORMAL);

                    }
                    else
                    {
                        // When the stored prepaid amount is below the offer price, the offer is
                        // kept in OnBoardingDataManager and payment starts. For example, an amount
                        // of "2" and a price of 5 pays, while "8" opens the details view.
                        if (double.Parse(Globals.TotalOutStandingAmountForPrePaid) < specialOffer.Price)
                        {
                            OnBoardingDataManager.Instance.CVMSelectedOffer = specialOffer;
                            await GetGenericSavedCardDetails(specialOffer.Price, specialOffer.Id + "", "CVM_OFFERS", GeneralUtils.SupportApplePay);

                        }
                        else
                        {
                            NavigateTo("SpecialOfferDetailsView", specialOffer, NavigationStackMode.NORMAL);
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }

        }

        #endregion


    }


}
