/*
 * Shows the onboarding plan offers for the selected product's payment type, grouped by category,
 * and records the user's choice in the shared OnBoardingDataManager singleton. LoadDataAsync
 * fetches and sorts the offers, builds one dropdown entry per offer, and selecting an entry fills
 * PlanCollection with that offer's plans. Picking a plan turns it into a base-plan product and a
 * plan subscription, then either navigates to number selection or, for tourist packs, asks the
 * view to open a bottom sheet. The ID scan later comes back through the Veltezo callback command,
 * which copies the scan into both user-information records and moves on to checkout. VeltezoData
 * is the state those later steps share, so the callback must set it before any of them run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class OBPlanOffersViewModel : Matrixx20BaseNavigationViewModel
    {

        public OBChooseProduct oBChooseProduct { get; set; }

        /// <summary>
        /// Messenger tokens that this view model and its view exchange. A sender and a receiver
        /// match only when their strings are identical.
        /// </summary>
        public static class TouristPackKeys
        {
            public const string NavigateToCheckout = "NavigateToCheckout";
            public static string OpenTouristBottomSheet = "OpenTouristBottomSheet";
            public static string CloseTouristBottomSheet = "CloseTouristBottomSheet";
        }

        /// <summary>
        /// Every command is built once here, and the collections are created empty so that
        /// LoadDataAsync and the dropdown setter can clear and refill them without null checks. The
        /// progress bar is fixed at 60 for this screen.
        /// </summary>
        public OBPlanOffersViewModel() : base()
        {
            PlanDetailsCommand = GoToPlanDetailsCommand();
            PlanSelectCommandExecute = PlanSelectCommand();
            VeltezoCallbackCommand = CreateVeltezoCallBackCommand();
            StartLoaderCommand = CreateStartLoaderCommand();
            PlanCollection = new FastObservableCollection<OBPlanDetails>();
            AllPlans = new FastObservableCollection<OBPlanOfferResponseModel>();
            PlanDropdown = new FastObservableCollection<Matrixx20PickerItem>();
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#000000";
            IsToShowOBProgressBar = true;
            IsToShowErrorMessageView = false;
            OBProgressBarProgress = 60f;
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }

        #region Variables

        protected string _redirectionKey;

        public string RedirectionKey
        {
            get => _redirectionKey;
            set { Set(() => RedirectionKey, ref _redirectionKey, value); }
        }

        protected Matrixx20PickerItem _selectedPlanDropDownName;

        public Matrixx20PickerItem SelectedPlanDropDownName
        {
            get => _selectedPlanDropDownName;
            // The backing field is stored and change-notified before the side effects run, so
            // filteredPlans reads the new selection. A null value is stored but leaves the plan
            // list, the label and the selected flag untouched.
            set
            {
                Set(() => SelectedPlanDropDownName, ref _selectedPlanDropDownName, value);
                if (value != null)
                {
                    // PlanCollection is emptied before filteredPlans refills it, so switching
                    // categories never mixes plans from two offers.
                    PlanCollection.ClearAll();
                    NumberLabelText = SelectedPlanDropDownName.ItemName;
                    filteredPlans();
                    NumberFieldHasBeenSelected = true;
                }

            }
        }

        protected string _numberLabelText;

        public string NumberLabelText
        {
            get => _numberLabelText;
            set { Set(() => NumberLabelText, ref _numberLabelText, value); }
        }

        /// <summary>
        /// Becomes true after the first non-null category selection. Nothing in this class sets it
        /// back to false.
        /// </summary>
        protected bool _numberFieldHasBeenSelected;

        public bool NumberFieldHasBeenSelected
        {
            get => _numberFieldHasBeenSelected;
            set { Set(() => NumberFieldHasBeenSelected, ref _numberFieldHasBeenSelected, value); }
        }

        private FastObservableCollection<Matrixx20PickerItem> _planDropdown;

        public FastObservableCollection<Matrixx20PickerItem> PlanDropdown
        {
            get => _planDropdown;
            set
            {
                Set(() => PlanDropdown, ref _planDropdown, value);
            }
        }

        /// <summary>
        /// Offers as returned by the server, sorted by PlanCategoryID. PlanDropdown is built from
        /// this list in the same order, one picker item per offer.
        /// </summary>
        protected FastObservableCollection<OBPlanOfferResponseModel> _allPlans;

        public FastObservableCollection<OBPlanOfferResponseModel> AllPlans
        {
            get => _allPlans;
            set { Set(() => AllPlans, ref _allPlans, value); }
        }

        protected FastObservableCollection<OBPlanDetails> _planCollection;

        public FastObservableCollection<OBPlanDetails> PlanCollection
        {
            get => _planCollection;
            set { Set(() => PlanCollection, ref _planCollection, value); }
        }

        protected bool _isToShowPlanDropdown;

        public bool IsToShowPlanDropdown
        {
            get => _isToShowPlanDropdown;
            set { Set(() => IsToShowPlanDropdown, ref _isToShowPlanDropdown, value); }
        }

        private bool _isPlanSelected;

        /// <summary>
        /// This setter and the one on IsAutoRenewnSelected assign the field directly instead of
        /// calling Set, so bindings get no change notification.
        /// </summary>
        public bool IsPlanSelected
        {
            get { return _isPlanSelected; }
            set { _isPlanSelected = value; }
        }

        private bool _isAutoRenewSelected;
        public bool IsAutoRenewnSelected
        {
            get { return _isAutoRenewSelected; }
            set { _isAutoRenewSelected = value; }
        }

        protected string _labelContinueButton;

        public string LabelContinueButton
        {
            get => _labelContinueButton;
            set { Set(() => LabelContinueButton, ref _labelContinueButton, value); }
        }

        protected string _labelViewDetailsButton;


        #endregion Variables

        #region Commands

        /// <summary>
        /// Last scan result handed to the Veltezo callback. SaveChangesAsync, UpdateuserInformation
        /// and UpdateMatrixUserInformation all read it, so it must be assigned before they run.
        /// </summary>
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;

        #endregion Commands

        #region Methods
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // The dropdown is cleared before any await on the server call, so a reload never
            // appends categories to the previous list.
            PlanDropdown.ClearAll();
            LogScreenViewedEvent();
            IsLoading = true;
            Matrixx20Response<List<OBPlanOfferResponseModel>> response =
            await Matrixx20PlanManager.Instance.GetAvailableOBPlans(OnBoardingDataManager.Instance.OBSelectedProductType.paymentTypeId);
            // Both checks are needed: a response can report success while carrying a null list,
            // and that case is treated as an error.
            var hasSuccessResponse = response.Result != null && response.HasSuccess;
            if (hasSuccessResponse)
            {
                IsToShowErrorMessageView = false;
                AllPlans.Reset(response.Result.OrderBy(x=>x.PlanCategoryID));
                foreach (var plan in AllPlans)
                {
                    PlanDropdown.Add(new Matrixx20PickerItem()
                    {
                        ItemName = plan.PlanCategory
                    });
                }
                // Selecting the first entry runs the SelectedPlanDropDownName setter, which fills
                // PlanCollection. An empty offer list gives null here, so the plan list stays
                // empty and no error view is shown.
                SelectedPlanDropDownName = PlanDropdown.FirstOrDefault();
            }
            else
            {
                IsToShowErrorMessageView = true;
                // The server's own message is shown when there is one; otherwise the generic error
                // text from the language resources is used.
                ErrorMessageViewTitleText = response.ErrorMessage ?? _languageManager.Language.Error.GenericError;
            }
            IsLoading = false;
            // LoadLabels runs on both the success and the failure path. With a failed load the
            // dropdown is empty, so it stays hidden.
            LoadLabels();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.OB_PLAN);
        }
        /// <summary>
        /// SingleOrDefault expects at most one offer per category name. Two offers with the same
        /// PlanCategory make it throw, and a name with no matching offer leaves SelectedPlan null,
        /// so the following line throws.
        /// </summary>
        private void filteredPlans()
        {
            var SelectedPlan = AllPlans.SingleOrDefault(p => p.PlanCategory == SelectedPlanDropDownName.ItemName);
            PlanCollection.Reset(SelectedPlan.PlanDetails);
        }
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.ADDAPLAN;
            LabelContinueButton = _languageManager.Language.BtnLabel.ProceedBtn;
            // The dropdown is shown only when there are at least two categories. With one category
            // it is already selected by LoadDataAsync.
            IsToShowPlanDropdown = PlanDropdown.Count > 1;
        }
        public void ToggleDetailsVisibility()
        {
        }

        protected override async Task DataAccessAsync() { }

        public RelayCommand<OBPlanDetails> PlanDetailsCommand { get; set; }
        private RelayCommand<OBPlanDetails> GoToPlanDetailsCommand()
        {
            return new RelayCommand<OBPlanDetails>(plan =>
            {
                // On Android the details URL opens in the e-shop web view with an empty title. On
                // every other platform it opens in a web dialog titled with the Estore label.
                if (Globals.OPERATIVE_SYSTEM == Selfcare.Utils.OperativeSystem.Android)
                {
                    djv.showEShopWebviewBrowser("", null, null, plan.PlanDetailsURL);

                }
                else
                {
                    djv.ShowWebDialog(_languageManager.Language.Label.Estore, null, null, plan.PlanDetailsURL);
                }
            }, false);
        }


        public RelayCommand<OBPlanDetails> PlanSelectCommandExecute { get; set; }

        protected RelayCommand<OBPlanDetails> PlanSelectCommand()
        {
            // Any exception inside this handler is swallowed. If AddDigitalPlanSelection throws,
            // its own catch has already cleared the selected products, and navigation and the tap
            // event are skipped, so the user stays on this screen.
            return new RelayCommand<OBPlanDetails>(plan =>
            {
                try
                {
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PLAN, plan.PlanName));
                    // The chosen plan is stored before the selection is built, because
                    // AddDigitalPlanSelection and AddMatrixPlanSelection read it from
                    // OBPlanDetails rather than taking it as a parameter.
                    OnBoardingDataManager.Instance.OBPlanDetails = null;
                    OnBoardingDataManager.Instance.OBPlanDetails = plan;
                    
                    
                    // Whichever subscription type is selected, the same method runs.
                    if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                    {
                        AddDigitalPlanSelection();
                    }
                    else
                    {
                        AddDigitalPlanSelection();
                    }
                    // Tourist pack products open a bottom sheet instead of navigating. The scan
                    // result arrives later through the Veltezo callback, which then goes to
                    // checkout.
                    if(OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "TOURIST_PACK")
                    {
                        Messenger.Default.Send(true, TouristPackKeys.OpenTouristBottomSheet);
                    }
                    else
                    {
                        NavigateTo("OBChooseMobileNumber", NavigationStackMode.NORMAL);
                    }

                    // The tap event is logged after the bottom sheet message or the navigation, so
                    // it is skipped whenever anything earlier in the handler throws.
                    LogButtonTapEvent(plan.PlanName);
                }
                catch (Exception ex)
                {
                    //ignore
                }
            }, false);
        }

        /// <summary>
        /// Builds the subscription form of the plan from OBPlanDetails: its price, inclusions
        /// converted by HHelper, VAT fields and name. Its own failures never reach the caller.
        /// </summary>
        private static void AddMatrixPlanSelection()
        {
            try
            {
                // PlanIsPAYG is reset before any step that can throw, so it stays false even when
                // the subscription ends up null.
                OnBoardingDataManager.Instance.PlanIsPAYG = false;
                var unsubscribedPlan = new Matrixx20UnsubscribedPlan();
                unsubscribedPlan.PriceValue = OnBoardingDataManager.Instance.OBPlanDetails.Price;
                // The English and the Arabic description both receive the same PlanName.
                unsubscribedPlan.PlanDescriptionEnglish = OnBoardingDataManager.Instance.OBPlanDetails?.PlanName;
                unsubscribedPlan.PlanDescriptionArabic = OnBoardingDataManager.Instance.OBPlanDetails?.PlanName;
                unsubscribedPlan.PlanItems = HHelper.Instance.GetDigitalPlanItems(OnBoardingDataManager.Instance.OBPlanDetails.Inclusions);
                unsubscribedPlan.isVatIncluded = OnBoardingDataManager.Instance.OBPlanDetails.IsVatIncluded;
                unsubscribedPlan.TotalCheckoutPriceValue = OnBoardingDataManager.Instance.OBPlanDetails.TotalCheckoutPrice;
                // VatPrice is read with .Value, so a plan without a VAT price throws here and the
                // catch below clears SelectedPlanSubscription.
                unsubscribedPlan.VatPriceValue = OnBoardingDataManager.Instance.OBPlanDetails.VatPrice.Value;
                unsubscribedPlan.PlanName = OnBoardingDataManager.Instance.OBPlanDetails.PlanName;
                OnBoardingDataManager.Instance.SelectedPlanSubscription = new Matrixx20PlanSubscription()
                {
                    Plan = unsubscribedPlan
                };
            }
            catch (Exception ex)
            {
                OnBoardingDataManager.Instance.SelectedPlanSubscription = null;
            }
        }

        /// <summary>
        /// Turns OBPlanDetails into a single base-plan ProductCatalog entry, replaces the selected
        /// onboarding products with it, and then builds the matching subscription.
        /// </summary>
        private static void AddDigitalPlanSelection()
        {
            try
            {
                var selectedPlan = new ProductOffering();
                var productCatalog = new ProductCatalog();
                // Line type mapping: TOURIST and PREPAID_DIGITAL give "Prepaid", and every other
                // subscription type gives "Postpaid".
                if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    productCatalog.LineType = "Prepaid";
                }
                else
                {
                    productCatalog.LineType = OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL ? "Prepaid" : "Postpaid";
                }
                // Only the name field for the active language is filled. The other one keeps
                // whatever value a new ProductCatalog starts with.
                if (Globals.ActiveLanguage == Language.ARABIC)
                {
                    productCatalog.ArabicName = OnBoardingDataManager.Instance.OBPlanDetails?.PlanName;
                }
                else
                {
                    productCatalog.EngName = OnBoardingDataManager.Instance.OBPlanDetails?.PlanName;
                }

                productCatalog.BundleId = OnBoardingDataManager.Instance.OBPlanDetails?.Id.ToString();
                // Price is read without a null check on OBPlanDetails, so a missing plan throws
                // here and lands in the catch below.
                productCatalog.TotalAmount = OnBoardingDataManager.Instance.OBPlanDetails.Price.ToString();
                productCatalog.IsOfferRecurring = OnBoardingDataManager.Instance.OBPlanDetails.IsAutoRenewField;
                // The count is read before ClearSelectedOnboardingProducts runs. With two entries
                // already in SelectProducts, for example, SequenceId becomes "3".
                productCatalog.SequenceId = (OnBoardingDataManager.Instance.SelectProducts.Count + 1).ToString();
                productCatalog.OfferType = ExpoGroupCodeEnum.basePlan.ToString();
                // ItemType holds the same enum name as OfferType, upper-cased: "basePlan" becomes
                // "BASEPLAN".
                productCatalog.ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper();
                productCatalog.VatType = OnBoardingDataManager.Instance.OBPlanDetails.VatType;
                productCatalog.AmountInclusiveVat = OnBoardingDataManager.Instance.OBPlanDetails.AmountInclusiveVat;
                productCatalog.ValidityPeriod = new ValidityPeriodInfo()
                {
                    Validity = OnBoardingDataManager.Instance.OBPlanDetails.ValidityPeriod.Validity,
                    Description = OnBoardingDataManager.Instance.OBPlanDetails.ValidityPeriod.Description,
                };
                productCatalog.OfferSubType = OnBoardingDataManager.Instance.OBPlanDetails.OfferSubType;               
                selectedPlan.Product = new List<ProductCatalog> { productCatalog };
                // The product list is cleared first so that the new entry is the one base plan
                // added here. AddMatrixPlanSelection runs last because it reads the same
                // OBPlanDetails and swallows its own errors.
                OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(true);
                OnBoardingDataManager.Instance.SelectProducts.Add(productCatalog);
                AddMatrixPlanSelection();
            }
            catch (Exception ex)
            {
                // The partial selection is cleared and the exception is rethrown, so the catch in
                // PlanSelectCommand sees the failure and skips navigation.
                OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(true);
                throw;
            }
        }

        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse,string)> VeltezoCallBackCommand { get; set; }
        private RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> CreateVeltezoCallBackCommand()
        {
            // The tuple carries the scan result and the JWT string. Only a NationalityCode other
            // than "OMN" continues to SaveChangesAsync. An "OMN" scan closes the bottom sheet on
            // iOS and then shows an error confirmation dialog instead.
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)>(async response =>
            {
                try
                {
                    VeltezoData = response.Item1;
                    IsLoading = true;

                    // A null scan result throws here, and the catch below clears the loader.
                    if (VeltezoData.NationalityCode != "OMN")
                    {
                        await SaveChangesAsync(response.Item2);
                    }
                    else
                    {
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                           
                                    Messenger.Default.Send(true, TouristPackKeys.CloseTouristBottomSheet);
                            
                        }

                        djv.ShowOGConfirmationMessageWithHeaderImage(PclImages.ErrorAlert, "", "", null
                             , _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Label.SelectOptionSubTextLabel, false, true, true, true, false);
                    }

                    IsLoading = false;
                }
                catch (Exception e)
                {
                    IsLoading = false;
                    // ignore
                }
            }, false);

        }

        /// <summary>
        /// Only turns the loader on. The Veltezo callback turns it off again on both its success
        /// and failure paths.
        /// </summary>
        public RelayCommand  StartLoaderCommand { get; set; }
        private RelayCommand CreateStartLoaderCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
            }, false);

        }

        /// <summary>
        /// Copies the scan into the user records, stores the document references with the JWT, sets
        /// the onboarding flags and moves to checkout. UpdateuserInformation rethrows, and the
        /// catch here swallows it, so a failure leaves every flag unchanged and stays on this
        /// screen.
        /// </summary>
        private async Task SaveChangesAsync(string jwt)
        {
            try
            {
                await UpdateuserInformation();
                // Only the image and document-type IDs from the scan are kept here. The access
                // token is taken from UqodoAccessTokenData, which something else has to store
                // beforehand.
                OnBoardingDataManager.Instance.UqodoData = new Veltezo()
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;

              
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    // On iOS the move is requested through Messenger with the same token string as
                    // TouristPackKeys.NavigateToCheckout, and the payload is not read in this
                    // class. On other platforms the navigation happens directly.
                    Messenger.Default.Send("do it", "NavigateToCheckout");
                }
                else
                {
                    NavigateToCheckout();
                }
            }
            catch (Exception e)
            {
                //ignore
            }
        }

        public void NavigateToCheckout()
        {
            NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Fills DigitalUserInformation from VeltezoData. It then calls UpdateMatrixUserInformation
        /// and rethrows any failure, so SaveChangesAsync stops before setting its flags.
        /// </summary>
        private async Task UpdateuserInformation()
        {
            try
            {

                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new Name();
                // The primary and secondary names win. The first and last names are used only when
                // those are null or empty.
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
                // The "MALE" default applies only to a null gender. An empty string is copied as
                // it is.
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);

                // Countries are fetched only when they are missing. If GetCountries fails,
                // Countries stays null and the Find call below throws, which is rethrown to
                // SaveChangesAsync.
                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }

                // Find returns null when no country matches the ISO code, and the nationality id
                // is then left unset while the fields below are filled.
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode);
                if (country != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.NationalityCode;

                // Document type "1" maps to omaniCivilId and "6" to omaniResidentCard. Any other
                // value, null included, maps to passport.
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }
                // The identification document is built only when the scan returned a front image
                // ID. It stores the number and expiry but leaves the content and extension empty.
                if (VeltezoData.FrontImageId != null)
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry),
                    };
                }

                await UpdateMatrixUserInformation();
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Fills the second user record, UserInformation, from the same scan. The full name goes
        /// into FirstName with the other name parts blanked, and the gender is copied without a
        /// default. Errors are swallowed, so SaveChangesAsync continues even when this step fails.
        /// </summary>
        private async Task UpdateMatrixUserInformation()
        {
            try
            {
                OnBoardingDataManager.Instance.UserInformation._Name = new Name()
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };

                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;

                if (OnBoardingDataManager.Instance.Countries == null)
                {
                    await GetCountries();
                }

                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode);
                if (country != null)
                    OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.UserInformation.NationalityCode = VeltezoData.NationalityCode;

                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);

                
                // Unlike the digital record, this document is always created. Its content is the
                // front image ID and its extension is PclConstants.JPEG.
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument()
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry),
                };
            }
            catch (Exception e)
            {
                //ignore
            }
        }

        /// <summary>
        /// Stores the country list only on success. A placeholder entry that carries only a Name is
        /// inserted at index 0, so real countries start at index 1. On failure Countries keeps its
        /// previous value.
        /// </summary>
        private async Task GetCountries()
        {
            try
            {
                var result = await Matrixx20OnBoardingManager.Matrixx20GetCountries();
                if (result.HasSuccess)
                {
                    OnBoardingDataManager.Instance.Countries = result.Result;
                    OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country { Name = _languageManager.Language.Placeholder.Country });
                }
            }
            catch (Exception e)
            {
                //ignore
            }
        }

        /// <summary>
        /// Sends the step-4 "Screen Viewed" onboarding event. Any error, such as a missing selected
        /// product or SIM type, is swallowed so that analytics cannot stop the screen from loading.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                var firebaseProperties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Add a Plan"},
                        { Globals.GoogleAnalyticsConstants.StepNumber, "4"},
                        { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"},
                        { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                        { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name }

                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, firebaseProperties);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Same event shape as LogScreenViewedEvent, with the "Button Tapped to Progress" action
        /// and the plan name added. Errors are swallowed in the same way.
        /// </summary>
        public void LogButtonTapEvent(string planName)
        {
            try
            {
                var firebaseProperties = new Dictionary<string, object>
                    {
                        { Globals.GoogleAnalyticsConstants.StepName, "Add a Plan"},
                        { Globals.GoogleAnalyticsConstants.StepNumber, "4"},
                        { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress"},
                        { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                        { Globals.GoogleAnalyticsConstants.PlanName, planName },
                        { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name }

                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, firebaseProperties);
            }
            catch (Exception e)
            {

            }
        }
        # endregion
    }
}
