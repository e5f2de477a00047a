/*
 * Runs the identity document step of onboarding and turns a scanned document into profile data in
 * OnBoardingDataManager. The constructor sets colours, labels and commands and resolves the scan
 * service if one is registered; LoadDataAsync then rebuilds the document list, picks a default
 * document, loads countries and may warn about an expired document. The scan command fetches a
 * Veltezo access token and broadcasts it through Messenger. The JWT that comes back goes to
 * VeltezoScanCompleted, which exchanges it for document data and calls SaveChangesAsync.
 * SaveChangesAsync maps that data into the user profile and either creates a prepaid customer or
 * navigates on. A second path validates BlinkData in BlinkScanCallback and, after the result
 * dialog, also ends in SaveChangesAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.BL.Models;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// View model for the identity document step: the user picks a document type, the scan goes
    /// through Veltezo, and the extracted data fills the onboarding profile.
    /// </summary>
    public class OBBlinkIdViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the Messenger token names that this view model sends under.
        /// </summary>
        public static class OBBlinkIdViewModelFieldKey
        {
            /// <summary>
            /// Messenger token under which the Veltezo access token is broadcast, so a listener can
            /// start the scan once the token is ready.
            /// </summary>
            public const string VeltezoTokenSuccessfull = "VeltezoTokenSuccessfull";
        }

        /// <summary>
        /// Scan screen texts built by LoadBlinkTitles from the current language, for the front and
        /// back card steps.
        /// </summary>
        public BlinkLanguageTitles blinkTitles;
        /// <summary>
        /// Stays null when no IMyBlinkScanService is registered, and StartScanService then does
        /// nothing.
        /// </summary>
        protected IMyBlinkScanService _blinkScanService;
        /// <summary>
        /// The last non-null scan result, stamped with the selected document type; it is passed to
        /// the result dialog in ScanSuccess.
        /// </summary>
        private BlinkData blinkData;
        /// <summary>
        /// Set only when GetTokenFromVeltezo succeeds; it is used for the JWT exchange and copied
        /// into UqodoData in SaveChangesAsync.
        /// </summary>
        private string AccessTokenForVeltezo;

        /// <summary>
        /// Set only when the JWT exchange succeeds; SaveChangesAsync and UpdateUserInfoData read
        /// every profile field from it.
        /// </summary>
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;

        protected string _titleLabel;

        public string TitleLabel
        {
            get
            {
                return _titleLabel;
            }
            set
            {
                Set(() => TitleLabel, ref _titleLabel, value);
            }
        }

        protected string _scanButtonTitle;

        public string ScanButtonTitle
        {
            get
            {
                return _scanButtonTitle;
            }
            set
            {
                Set(() => ScanButtonTitle, ref _scanButtonTitle, value);
            }
        }

        protected string _documentTypePlaceholder;

        public string DocumentTypePlaceholder
        {
            get
            {
                return _documentTypePlaceholder;
            }
            set
            {
                Set(() => DocumentTypePlaceholder, ref _documentTypePlaceholder, value);
            }
        }

        protected bool _docTypeHasBeenSelected;

        public bool DocTypeHasBeenSelected
        {
            get
            {
                return _docTypeHasBeenSelected;
            }
            set
            {
                Set(() => DocTypeHasBeenSelected, ref _docTypeHasBeenSelected, value);
            }
        }

        private FastObservableCollection<BlinkIdTypeItem> _documentTypes;

        public FastObservableCollection<BlinkIdTypeItem> DocumentTypes
        {
            get
            {
                return _documentTypes;
            }
            set
            {
                Set(() => DocumentTypes, ref _documentTypes, value);
            }
        }

        private BlinkIdTypeEnum _selectedIDType;

        public BlinkIdTypeEnum SelectedIdType
        {
            get
            {
                return _selectedIDType;
            }
            set
            {
                Set(() => SelectedIdType, ref _selectedIDType, value);
            }
        }

        private BlinkIdTypeItem _selectedIdItem;

        public BlinkIdTypeItem SelectedIdItem
        {
            get
            {
                return _selectedIdItem;
            }
            set
            {
                // The three updates below run even when Set finds the value unchanged. They read
                // the new item's name and type, so the setter expects a non-null item.
                Set(() => SelectedIdItem, ref _selectedIdItem, value);
                DocTypeHasBeenSelected = true;
                DocumentTypePlaceholder = _selectedIdItem.ItemName;
                SelectedIdType = _selectedIdItem.DocType;
            }
        }

        protected string _orTitle;

        public string OrTitle
        {
            get
            {
                return _orTitle;
            }
            set
            {
                Set(() => OrTitle, ref _orTitle, value);
            }
        }

        protected string _blinkCardTitle;

        public string BlinkCardTitle
        {
            get
            {
                return _blinkCardTitle;
            }
            set
            {
                Set(() => BlinkCardTitle, ref _blinkCardTitle, value);
            }
        }

        protected string _addManualDocBtnTitle;

        public string AddManualDocBtnTitle
        {
            get
            {
                return _addManualDocBtnTitle;
            }
            set
            {
                Set(() => AddManualDocBtnTitle, ref _addManualDocBtnTitle, value);
            }
        }

        protected string _autoScanPhysicalDocTitle;

        public string AutoScanPhysicalDocTitle
        {
            get
            {
                return _autoScanPhysicalDocTitle;
            }
            set
            {
                Set(() => AutoScanPhysicalDocTitle, ref _autoScanPhysicalDocTitle, value);
            }
        }

        protected string _scanDocumentBtnTitle;

        public string ScanDocumentBtnTitle
        {
            get
            {
                return _scanDocumentBtnTitle;
            }
            set
            {
                Set(() => ScanDocumentBtnTitle, ref _scanDocumentBtnTitle, value);
            }
        }

        protected string _documentTypeTitle;

        public string DocumentTypeTitle
        {
            get
            {
                return _documentTypeTitle;
            }
            set
            {
                Set(() => DocumentTypeTitle, ref _documentTypeTitle, value);
            }
        }

        protected string _scanProcessTitle;

        public string ScanProcessTitle
        {
            get
            {
                return _scanProcessTitle;
            }
            set
            {
                Set(() => ScanProcessTitle, ref _scanProcessTitle, value);
            }
        }

        protected string _scanTopImage;

        public string ScanTopImage
        {
            get
            {
                return _scanTopImage;
            }
            set
            {
                Set(() => ScanTopImage, ref _scanTopImage, value);
            }
        }

        /// <summary>
        /// True from StartScanService until SaveChangesAsync runs; while true, LoadDataAsync does
        /// not show the expired-document warning.
        /// </summary>
        private bool camesFromScanService = false;

        protected string _blinkCardTitleTextColor;

        public string BlinkCardTitleTextColor
        {
            get
            {
                return _blinkCardTitleTextColor;
            }
            set
            {
                Set(() => BlinkCardTitleTextColor, ref _blinkCardTitleTextColor, value);
            }
        }

        protected string _documentTypeTitleTextColor;

        public string DocumentTypeTitleTextColor
        {
            get
            {
                return _documentTypeTitleTextColor;
            }
            set
            {
                Set(() => DocumentTypeTitleTextColor, ref _documentTypeTitleTextColor, value);
            }
        }

        protected string _scanProcessTitleTextColor;

        public string ScanProcessTitleTextColor
        {
            get
            {
                return _scanProcessTitleTextColor;
            }
            set
            {
                Set(() => ScanProcessTitleTextColor, ref _scanProcessTitleTextColor, value);
            }
        }

        protected string _scanDocumentBtnTitleTextColor;

        public string ScanDocumentBtnTitleTextColor
        {
            get
            {
                return _scanDocumentBtnTitleTextColor;
            }
            set
            {
                Set(() => ScanDocumentBtnTitleTextColor, ref _scanDocumentBtnTitleTextColor, value);
            }
        }

        protected string _autoScanPhysicalDocTitleTextColor;

        public string AutoScanPhysicalDocTitleTextColor
        {
            get
            {
                return _autoScanPhysicalDocTitleTextColor;
            }
            set
            {
                Set(() => AutoScanPhysicalDocTitleTextColor, ref _autoScanPhysicalDocTitleTextColor, value);
            }
        }

        protected string _addManualDocBtnTitleTextColor;

        public string AddManualDocBtnTitleTextColor
        {
            get
            {
                return _addManualDocBtnTitleTextColor;
            }
            set
            {
                Set(() => AddManualDocBtnTitleTextColor, ref _addManualDocBtnTitleTextColor, value);
            }
        }

        protected string _parentLayoutBackgroundColor;

        public string ParentLayoutBackgroundColor
        {
            get
            {
                return _parentLayoutBackgroundColor;
            }
            set
            {
                Set(() => ParentLayoutBackgroundColor, ref _parentLayoutBackgroundColor, value);
            }
        }

        protected string _documentTypeLabel;

        public string DocumentTypeLabel
        {
            get
            {
                return _documentTypeLabel;
            }
            set
            {
                Set(() => DocumentTypeLabel, ref _documentTypeLabel, value);
            }
        }

        /// <summary>
        /// Shows the loader for the token request. On success it keeps the token and broadcasts it
        /// under VeltezoTokenSuccessfull; on failure it shows the server message in the generic
        /// popup. IsLoading is cleared in both cases.
        /// </summary>
        private async Task GetTokenFromVeltezo()
        {
            IsLoading = true;
            Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse> matrixx20Response = await Matrixx20OnBoardingManager.GetTokenFromVeltezo();
            if (matrixx20Response.HasSuccess)
            {
                AccessTokenForVeltezo = matrixx20Response.Result.AccessToken;
                Messenger.Default.Send(matrixx20Response.Result.AccessToken, OBBlinkIdViewModelFieldKey.VeltezoTokenSuccessfull);
            }
            else
            {
                ShowGenericErrorPopup(matrixx20Response.ErrorMessage);
            }
            IsLoading = false;

        }

        /// <summary>
        /// Exchanges the scan JWT for document data with the stored access token. On success the
        /// data is saved and the flow continues through SaveChangesAsync before IsLoading is
        /// cleared, so the loader stays up during the save and navigation.
        /// </summary>
        private async Task GetJWTResultsFromVeltezo(string jwtObject, string accessToken)
        {
            IsLoading = true;
            Matrixx20Response<Matrixx20GetJWTResultFromVeltezoResponse> matrixx20Response = await Matrixx20OnBoardingManager.GetJWTResultFromVeltezo(jwtObject, accessToken, "", false);
            if (matrixx20Response.HasSuccess)
            {
                VeltezoData = matrixx20Response.Result;
                await SaveChangesAsync();
            }
            else
            {
                ShowGenericErrorPopup(matrixx20Response.ErrorMessage);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Shows a one-button dialog whose OK is bound to GoDismissGenericPopUpCommand. That
        /// command is created in the constructor, so the popup relies on construction having
        /// finished.
        /// </summary>
        public void ShowGenericErrorPopup(string description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok,
            GoDismissGenericPopUpCommand, false);
        }

        public RelayCommand GoDismissGenericPopUpCommand { private set; get; }
        /// <summary>
        /// The dismiss action only closes the generic dialog; it does not navigate or reset any
        /// state.
        /// </summary>
        private RelayCommand CreateDismissGenericPopUpCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }

        /// <summary>
        /// Public entry that receives the JWT produced by the scan.
        /// </summary>
        public async void VeltezoScanCompleted(string jwtObject)
        {
            // Uses the token kept by GetTokenFromVeltezo, so it depends on that call having
            // succeeded first.
            await GetJWTResultsFromVeltezo(jwtObject, AccessTokenForVeltezo);
        }

        /// <summary>
        /// GetDocumentTypes reads IsPlanPrepaid here, at construction. LoadDataAsync rebuilds the
        /// list, so a plan type set later is still applied.
        /// </summary>
        public OBBlinkIdViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_4;
            DocumentTypePlaceholder = _languageManager.Language.Placeholder.DocumentType;
            DocumentTypeLabel = _languageManager.Language.Placeholder.DocumentType.ToUpper();
            BackgroundColor = "#F9F9F9";
            DocumentTypes = new FastObservableCollection<BlinkIdTypeItem>(GetDocumentTypes());
            ScanButtonCommand = CreateContinueButtonCommand();
            BlinkResultContinueCommand = CreateBlinkResultContinueCommand();
            AddDocumentCommand = CreateAddDocumentCommand();
            ParentLayoutBackgroundColor = "#FFFFFF";
            BlinkCardTitleTextColor = "#ED1C24";
            DocumentTypeTitleTextColor = "#000000";
            ScanProcessTitleTextColor = "#000000";
            ScanDocumentBtnTitleTextColor = "#FFFFFF";
            AutoScanPhysicalDocTitleTextColor = "#ED1C24";
            AddManualDocBtnTitleTextColor = "#ED1C24";
            ScanTopImage = PclImages.Scan_Document;
            // The scan service is optional; resolving it only when it is registered avoids a
            // failed lookup in the container.
            if (SimpleIoc.Default.IsRegistered<IMyBlinkScanService>())
            {
                _blinkScanService = SimpleIoc.Default.GetInstance<IMyBlinkScanService>();
            }
            // Created before anything can call ShowGenericErrorPopup, which binds to it.
            GoDismissGenericPopUpCommand = CreateDismissGenericPopUpCommand();
            LoadLabels();
        }

        /// <summary>
        /// Each load rebuilds DocumentTypes with Reset, so the passport entry follows the current
        /// prepaid flag.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            DocumentTypes.Reset(GetDocumentTypes());
            if (SelectedIdItem == null)
            {
                // Index 1 is the Omani civil ID entry in the order built by GetDocumentTypes.
                // Index 0 is the placeholder of type UNKNOWN, which would leave the scan command
                // inactive.
                SelectedIdItem = DocumentTypes[1];
            }
            LoadLabels();
            // Countries must be loaded before UpdateUserInfoData, which looks up the nationality
            // among them.
            await GetCountries();
            // The warning appears only for an existing account whose document is marked expired,
            // and not when returning from a scan in progress.
            if (OnBoardingDataManager.Instance.HasOoAccount &&
                OnBoardingDataManager.Instance.IsDocumentExpired && !camesFromScanService)
            {
                ShowWarningMessage(_languageManager.Language.Msg.ExperidDocument);
            }
        }

        /// <summary>
        /// Rereads every label from _languageManager, so the texts match the language current at
        /// each load.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.CreateAccountTitle;
            ScanButtonTitle = _languageManager.Language.BtnLabel.ScanDocument;
            OrTitle = _languageManager.Language.Label.Or.ToUpper();
            BlinkCardTitle = _languageManager.Language.Label.IdentityDocument;
            DocumentTypeTitle = _languageManager.Language.Label.ChooseDocType;
            ScanProcessTitle = _languageManager.Language.Label.ScanProcess;
            ScanDocumentBtnTitle = _languageManager.Language.BtnLabel.ScanDocument;
            AutoScanPhysicalDocTitle = _languageManager.Language.Label.AutoScanDoc;
            AddManualDocBtnTitle = _languageManager.Language.BtnLabel.AddDocManually;
            DocumentTypeLabel = _languageManager.Language.Placeholder.DocumentType.ToUpper();
        }

        /// <summary>
        /// Sets camesFromScanService before starting the scan, so a reload triggered while scanning
        /// skips the expired-document warning. The callback receives the BlinkData result.
        /// </summary>
        private void StartScanService(BlinkLanguageTitles titles, BlinkIdTypeEnum idType, EventHandler<BlinkData> callback)
        {
            if (_blinkScanService != null)
            {
                camesFromScanService = true;
                _blinkScanService.StartBlinkScan(titles, idType, callback);
            }
        }

        /// <summary>
        /// Splits a scanned name into four parts. When both first and last names are present, the
        /// last name is split on spaces: FirstName "Ali" with LastName "Salim Omar" gives First
        /// Ali, Second Salim, Third Omar and Last empty.
        /// </summary>
        private Name GetNameFromBlinkData(BlinkData data)
        {

            if (!string.IsNullOrEmpty(data?._Name?.FirstName))
            {

                if (!string.IsNullOrEmpty(data?._Name?.LastName))
                {
                    var lastName = data?._Name?.LastName;
                    string[] parsedLastnames = !string.IsNullOrEmpty(lastName) ? lastName.Split(' ') : new string[] { };
                    return new Name()
                    {
                        FirstName = parsedLastnames.Count() > 0 ? data?._Name?.FirstName : string.Empty,
                        SecondName = parsedLastnames.Count() > 0 ? parsedLastnames[0] : string.Empty,
                        ThirdName = parsedLastnames.Count() > 1 ? parsedLastnames[1] : string.Empty,
                        LastName = parsedLastnames.Count() > 2 ? parsedLastnames[2] : string.Empty
                    };
                }

            }

            // In the fallback, only one of the two names is used. With LastName "Salim Omar Said"
            // and no first name, the split gives First Salim, Second Omar and Last Said. With only
            // FirstName "Ali", fullname is "Ali " and splits to "Ali" and an empty string, so
            // LastName becomes empty.
            string fullname = string.IsNullOrEmpty(data?._Name?.FirstName) ? string.Empty + data?._Name?.LastName :
                              data._Name.FirstName + " ";
            string[] names = !string.IsNullOrEmpty(fullname) ? fullname.Split(' ') : new string[] { };
            return new Name()
            {
                FirstName = names.Count() > 0 ? names[0] : string.Empty,
                LastName = names.Count() > 1 ? names.Last() : string.Empty,
                SecondName = names.Count() > 2 ? names[1] : string.Empty,
                ThirdName = names.Count() > 3 ? names[2] : string.Empty
            };
        }

        /// <summary>
        /// The list order matters. The UNKNOWN placeholder comes first, the civil ID second (the
        /// default picked in LoadDataAsync) and the resident card third. The passport is added
        /// fourth only for prepaid plans.
        /// </summary>
        private List<BlinkIdTypeItem> GetDocumentTypes()
        {
            var passportType = new BlinkIdTypeItem(BlinkIdTypeEnum.UNKNOWN)
            {
                ItemName = _languageManager.Language.Placeholder.DocumentType
            };
            var civilIdType = new BlinkIdTypeItem(BlinkIdTypeEnum.OMANI_CIVIL_ID)
            {
                ItemName = _languageManager.Language.DocumentType.OmaniIDCard
            };
            var OmaniResidentCardType = new BlinkIdTypeItem(BlinkIdTypeEnum.OMANI_RESIDENT_CARD)
            {
                ItemName = _languageManager.Language.DocumentType.OmaniResidentCard
            };

            var documentTypes = new List<BlinkIdTypeItem>()
            {
                passportType,
                civilIdType,
                OmaniResidentCardType
            };

            if (OnBoardingDataManager.Instance.IsPlanPrepaid)
            {
                var passportType2 = new BlinkIdTypeItem(BlinkIdTypeEnum.PASSPORT)
                {
                    ItemName = _languageManager.Language.DocumentType.Passport
                };

                documentTypes.Add(passportType2);
            }

            return documentTypes;
        }

        public RelayCommand BlinkResultContinueCommand { private set; get; }
        /// <summary>
        /// The continue button of the scan result dialog runs this command, which saves the profile
        /// through ValidateCustomerAsync.
        /// </summary>
        private RelayCommand CreateBlinkResultContinueCommand()
        {
            return new RelayCommand(async () =>
            {
                await ValidateCustomerAsync();
            });
        }

        /// <summary>
        /// A scan passes when it has a non-blank first or last name, a non-blank card number and a
        /// front image. A null result fails.
        /// </summary>
        private bool ValidatePassport(BlinkData data)
        {
            if (data != null)
            {
                if (!string.IsNullOrWhiteSpace(data._Name.FirstName) || !string.IsNullOrWhiteSpace(data._Name.LastName))
                {
                    if (!string.IsNullOrWhiteSpace(data.CardNumber))
                    {
                        if (data.FrontImage != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ID cards need everything a passport needs plus a back image.
        /// </summary>
        private bool ValidateIdCard(BlinkData data)
        {
            return ValidatePassport(data) && (data.BackImage != null);
        }

        private void ScanError()
        {
            ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
        }

        /// <summary>
        /// Shows the scanned data with localized field captions, using blinkData as stored by
        /// BlinkScanCallback. Its confirm button is bound to BlinkResultContinueCommand.
        /// </summary>
        private void ScanSuccess()
        {
            var popupLabels = new BlinkDialogLabels
            {
                Name = _languageManager.Language.Placeholder.Name,
                Nationality = _languageManager.Language.Placeholder.Nationality,
                CivilNumber = _languageManager.Language.Placeholder.CivilNumber,
                DateOfBirth = _languageManager.Language.Placeholder.DateOfBirth,
                ExpireDate = _languageManager.Language.Placeholder.ExpireDate
            };

            djv.ShowBlinkResult(_languageManager.Language.Title.OnBoarding.BlinkResultTitle, _languageManager.Language.BtnLabel.ScanResultAllOk,
                                BlinkResultContinueCommand, blinkData, popupLabels);
        }

        /// <summary>
        /// Null results are ignored and leave the earlier blinkData in place. Otherwise the result
        /// is stored and tagged with the selected type, and its check depends on that type:
        /// passports need only the front, other documents also need the back.
        /// </summary>
        private void BlinkScanCallback(object sender, BlinkData e)
        {
            if (e == null)
            { return; }
            blinkData = e;
            blinkData.BlinkTypeEnum = SelectedIdType;

            if (SelectedIdType == BlinkIdTypeEnum.PASSPORT)
            {
                if (ValidatePassport(e))
                {
                    ScanSuccess();
                    return;
                }
                else
                {
                    ScanError();
                    return;
                }
            }
            else
            {
                if (ValidateIdCard(e))
                {
                    ScanSuccess();
                    return;
                }
                else
                {
                    ScanError();
                    return;
                }
            }
        }

        /// <summary>
        /// SaveChangesAsync catches its own exceptions, so IsLoading is reset even when the save
        /// fails.
        /// </summary>
        private async Task ValidateCustomerAsync()
        {
            IsLoading = true;
            await SaveChangesAsync();
            IsLoading = false;
        }

        /// <summary>
        /// Any exception is caught and shown as the generic error popup; the user stays on this
        /// screen.
        /// </summary>
        private async Task SaveChangesAsync()
        {
            try
            {
                // Runs first and throws if VeltezoData is null; the flags after it are then not
                // set.
                UpdateUserInfoData();
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                camesFromScanService = false;
                // Reads VeltezoData, so reaching this method from the result dialog without a
                // completed Veltezo exchange lands in the catch.
                OnBoardingDataManager.Instance.UqodoData = new Veltezo()
                {
                    AccessToken = AccessTokenForVeltezo,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID
                };
                // Only the prepaid digital plan creates a customer at this step. Its returned id
                // is stored for later steps, and a failure shows a retry message and keeps the
                // user on this screen.
                if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                {
                    Matrixx20Response<CreateCustomerResponse> response = await Matrixx20OnBoardingManager.CreateCustomer(CreateCustomerRequest());

                    if (response.HasSuccess)
                    {
                        OnBoardingDataManager.Instance.CustomerId = response.Result.CustomerId;
                        await NavigateToNextOnBoardingBlock();
                    }
                    else
                        ShowRetryMessage(response.ErrorMessage);
                }
                else
                {
                    // Other plan types move on without creating a customer here.
                    await NavigateToNextOnBoardingBlock();
                }
            }
            catch (System.Exception)
            {
                ShowGenericErrorPopup(_languageManager.Language.Error.SomethingWentWrong);
            }


        }

        private void UpdateUserInfoData()
        {
            // The whole Veltezo full name goes into FirstName; the other name parts are left empty.
            Name name = new Name()
            {
                FirstName = VeltezoData.FullName != null ? VeltezoData.FullName : string.Empty,
                LastName = string.Empty,
                SecondName = string.Empty,
                ThirdName = string.Empty

            };

            OnBoardingDataManager.Instance.UserInformation._Name = name;

            OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
            // Find returns null when no country matches the ISO code, and the nationality id is
            // then left unset.
            var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
            if (country != null)
                OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;

            // Birth and expiry dates come from Veltezo as strings and are converted with DateUtils
            // to the long form that the profile stores.
            OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
            // No document content is attached here; the image resource ids travel separately in
            // UqodoData, set in SaveChangesAsync.
            OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument()
            {
                DocumentTypeId = VeltezoData.DocumentTypeID,
                DocumentId = VeltezoData.DocumentNumber,
                DocumentContent = "",
                DocumentExtension = PclConstants.JPEG,
                ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
            };
        }

        /// <summary>
        /// Loads the country list into shared state for the nationality lookup. On failure a retry
        /// message is shown whose close action runs BackCommand.
        /// </summary>
        private async Task GetCountries()
        {
            IsLoading = true;

            var response = await Matrixx20OnBoardingManager.Matrixx20GetCountries();

            if (response.HasSuccess)
            {
                OnBoardingDataManager.Instance.Countries = response.Result;
                // Index 0 gets a placeholder country with only a localized name, so a picker bound
                // to this list starts on a prompt entry.
                OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country() { Name = _languageManager.Language.Placeholder.Country });
            }
            else
                ShowRetryMessageWithCloseCommand(response.ErrorMessage, BackCommand);
            IsLoading = false;
        }

        public RelayCommand ScanButtonCommand { private set; get; }
        /// <summary>
        /// Despite its name, this builds the scan command. With the placeholder type UNKNOWN
        /// selected it does nothing. Both branches only fetch the token; the scan itself starts
        /// from the Messenger broadcast.
        /// </summary>
        private RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                if (SelectedIdType != BlinkIdTypeEnum.UNKNOWN)
                {
                    if (SelectedIdType == BlinkIdTypeEnum.PASSPORT)
                    {
                        await GetTokenFromVeltezo();
                    }
                    else
                    {
                        await GetTokenFromVeltezo();
                    }
                }
            });
        }

        public RelayCommand AddDocumentCommand { private set; get; }
        /// <summary>
        /// Takes the user to the manual entry form instead of scanning.
        /// </summary>
        private RelayCommand CreateAddDocumentCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("OBUserFormView");
            });
        }

        /// <summary>
        /// Builds the scan screen texts from the current language into blinkTitles; it must run
        /// again if the language changes.
        /// </summary>
        void LoadBlinkTitles()
        {
            blinkTitles = new BlinkLanguageTitles()
            {
                FrontCardTitle = _languageManager.Language.Title.OnBoarding.BlinkFrontTitle,
                FrontCardSplashMessage = _languageManager.Language.Msg.BlinkFrontSplashMessage,
                FrontCardInstructions = _languageManager.Language.Msg.BlinkFrontCardInstructions,
                BackCardTitle = _languageManager.Language.Title.OnBoarding.BlinkBackTitle,
                BackCardSplashMessage = _languageManager.Language.Msg.BlinkBackSplashMessage,
                BackCardInstructions = _languageManager.Language.Msg.BlinkBackCardInstructions
            };
        }

    }
}
