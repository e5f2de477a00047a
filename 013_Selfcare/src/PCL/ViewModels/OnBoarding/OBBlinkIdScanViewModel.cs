/*
 * Drives the onboarding step where the subscriber picks an identity document type and scans it
 * through Veltezo. LoadDataAsync rebuilds the document list, picks a default, reloads labels and
 * fetches the country list that the profile updates later search by ISO code. The scan button only
 * fetches an access token and broadcasts it; the result arrives through VeltezoScanCompleted,
 * which exchanges the scanned JWT and token for a result stored in VeltezoData. SaveChangesAsync
 * then fills DigitalUserInformation and UserInformation in the shared OnBoardingDataManager
 * singleton, records the resource ids and navigates to OBUserCheckOut, the same page the manual
 * upload command opens.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Enums;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.Matrixx.BL.Models;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.Extensions;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// Onboarding step where the subscriber picks a document type and scans it through the Veltezo
    /// service; a successful scan fills both user profiles in OnBoardingDataManager and moves on to
    /// checkout.
    /// </summary>
    public class OBBlinkIdScanViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Set only when GetJWTResultsFromVeltezo succeeds; SaveChangesAsync and both
        /// profile-update methods read this field instead of taking the result as a parameter.
        /// </summary>
        Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;
        /// <summary>
        /// Token from the last successful GetTokenFromVeltezo; VeltezoScanCompleted sends it back with
        /// the scanned JWT, so a scan finishing before a token arrives passes null.
        /// </summary>
        string AccessTokenForVeltezo;
        protected string _titleLabel;
        protected string _scanButtonTitle;
        protected string _documentTypePlaceholder;
        protected bool _docTypeHasBeenSelected = false;
        FastObservableCollection<BlinkIdTypeItem> _documentTypes;
        BlinkIdTypeEnum _selectedIDType;
        /// <summary>
        /// Backing field for SelectedIdItem, whose setter also updates the placeholder text, the
        /// selected-flag and SelectedIdType.
        /// </summary>
        BlinkIdTypeItem _selectedIdItem;

        protected string _orTitle;
        protected string _blinkCardTitle;
        protected string _documentTypesTitle;
        protected string _addManualDocBtnTitle;
        protected string _autoScanPhysicalDocTitle;
        protected string _scanDocumentBtnTitle;
        protected string _documentTypeTitle;
        protected string  _scanProcessTitle;

        protected string _scanTopImage;
        /// <summary>
        /// Only ever assigned false in this class, after a successful save; while it is false,
        /// LoadDataAsync may show the expired-document warning.
        /// </summary>
        bool camesFromScanService;

        protected string _blinkCardTitleTextColor;
        protected string _documentTypeTitleTextColor;
        protected string _scanProcessTitleTextColor;
        protected string _scanDocumentBtnTitleTextColor;
        protected string _autoScanPhysicalDocTitleTextColor;
        protected string _addManualDocBtnTitleTextColor;
        protected string _parentLayoutBackgroundColor;

        protected string _documentTypeLabel;

        /// <summary>
        /// Any exception thrown while building labels, the document list or the commands is caught,
        /// so the view model is always constructed, possibly with unset properties.
        /// </summary>
        public OBBlinkIdScanViewModel()
        {
            try
            {
                IsToShowOBProgressBar = true;
                OBProgressBarProgress = 0.6f;
                DocumentTypePlaceholder = _languageManager.Language.Placeholder.DocumentType;
                DocumentTypeLabel = _languageManager.Language.Placeholder.DocumentType.ToUpper();
                BackgroundColor = "#F9F9F9";

                // Built here so the picker has items before LoadDataAsync rebuilds the list with
                // Reset.
                DocumentTypes = new FastObservableCollection<BlinkIdTypeItem>(GetDocumentTypes());

                ScanButtonCommand = CreateContinueButtonCommand();
                BlinkResultContinueCommand = CreateBlinkResultContinueCommand();
                AddDocumentCommand = CreateAddDocumentCommand();

                ParentLayoutBackgroundColor = "#FFFFFF";

                BlinkCardTitleTextColor = "#000000";
                DocumentTypeTitleTextColor = "#000000";
                ScanProcessTitleTextColor = "#000000";
                ScanDocumentBtnTitleTextColor = "#FFFFFF";
                AutoScanPhysicalDocTitleTextColor = "#000000";
                AddManualDocBtnTitleTextColor = "#ED1C24";

                LoadLabels();

            }
            catch (Exception)
            {
            }
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            try
            {
                // Rebuilt on each load so a change to IsPlanPrepaid since construction adds or
                // drops the passport entry. A previously selected item is kept, but it belongs to
                // the earlier list.
                DocumentTypes.Reset(GetDocumentTypes());
                if (SelectedIdItem == null)
                {
                    // Index 1 is the Omani civil ID item, because GetDocumentTypes puts the
                    // placeholder first. The list has 3 items, or 4 on a prepaid plan, so this
                    // index always exists.
                    SelectedIdItem = DocumentTypes[1];
                }

                LoadLabels();
                // Awaited here because both profile updates look up the scanned nationality in
                // OnBoardingDataManager.Countries.
                await GetCountries();

                // All three conditions must hold. SaveChangesAsync clears IsDocumentExpired, so
                // after a successful scan the warning does not return on a later load.
                if (OnBoardingDataManager.Instance.HasOoAccount && OnBoardingDataManager.Instance.IsDocumentExpired && !camesFromScanService)
                {
                    ShowWarningMessage(_languageManager.Language.Msg.ExperidDocument, null);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Called from the constructor and again on each LoadDataAsync. Some labels come from the
        /// language manager, while others are fixed English strings that do not change with the
        /// language.
        /// </summary>
        void LoadLabels()
        {
            try
            {
                ScanButtonTitle = _languageManager.Language.BtnLabel.ScanDocument.ToUpper();
                OrTitle = _languageManager.Language.Label.Or.ToUpper();
                BlinkCardTitle = "ID Proof";
                AutoScanPhysicalDocTitle = "Upload or Scan National/Resident Card/Passport";
                ScanDocumentBtnTitle = _languageManager.Language.BtnLabel.ScanDocument.ToUpper();
                AddManualDocBtnTitle = "UPLOAD YOUR ID";
                DocumentTypeLabel = _languageManager.Language.Placeholder.DocumentType.ToUpper();
                DocumentTypesTitle = "DOCUMENT TYPE";
            }
            catch (Exception ex)
            {

            }
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }


        /// <summary>
        /// Order matters: LoadDataAsync selects index 1 as the default, so the placeholder must
        /// stay at index 0 and the civil ID item at index 1.
        /// </summary>
        List<BlinkIdTypeItem> GetDocumentTypes()
        {
            BlinkIdTypeItem typeUnknown = new BlinkIdTypeItem(BlinkIdTypeEnum.UNKNOWN) { ItemName = _languageManager.Language.Placeholder.DocumentType };
            BlinkIdTypeItem pdf417 = new BlinkIdTypeItem(BlinkIdTypeEnum.OMANI_CIVIL_ID) { ItemName = _languageManager.Language.DocumentType.OmaniIDCard };
            BlinkIdTypeItem qrCode = new BlinkIdTypeItem(BlinkIdTypeEnum.OMANI_RESIDENT_CARD) { ItemName = _languageManager.Language.DocumentType.OmaniResidentCard };

            List<BlinkIdTypeItem> documentTypes = new List<BlinkIdTypeItem> { typeUnknown, pdf417, qrCode };

            // Passport is offered only for prepaid plans, which makes the list [placeholder, civil
            // ID, resident card, passport]; otherwise it stops at the resident card.
            if (OnBoardingDataManager.Instance.IsPlanPrepaid)
            {
                BlinkIdTypeItem passport = new BlinkIdTypeItem(BlinkIdTypeEnum.PASSPORT) { ItemName = _languageManager.Language.DocumentType.Passport };
                documentTypes.Add(passport);
            }

            return documentTypes;
        }

        public RelayCommand BlinkResultContinueCommand { get; private set; }
        RelayCommand CreateBlinkResultContinueCommand()
        {
            return new RelayCommand(execute: async () =>
            {

            });
        }

        public RelayCommand ScanButtonCommand { get; private set; }
        /// <summary>
        /// The command only fetches a token; the view is expected to start the scan when it
        /// receives the VeltezoTokenSuccessfull message, and the result comes back through
        /// VeltezoScanCompleted.
        /// </summary>
        RelayCommand CreateContinueButtonCommand()
        {
            return new RelayCommand(execute: async () =>
            {
                await GetTokenFromVeltezo();
            });
        }

        public RelayCommand AddDocumentCommand { get; private set; }
        /// <summary>
        /// Manual path: it skips scanning and goes straight to checkout.
        /// </summary>
        RelayCommand CreateAddDocumentCommand()
        {
            return new RelayCommand(execute: () =>
            {
                // Set false here, while SaveChangesAsync sets it true before navigating to the
                // same page, so this flag is what records which path was taken.
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = false;
                NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
            });
        }

        /// <summary>
        /// The token is stored both locally and in OnBoardingDataManager, because SaveChangesAsync
        /// builds the Veltezo record from the manager copy.
        /// </summary>
        async Task GetTokenFromVeltezo()
        {
            IsLoading = true;
            try
            {
                // IsLoading was set before the await and stays on until the call returns or
                // throws.
                var response =  await Matrixx20OnBoardingManager.GetTokenFromVeltezo();
                if(response.HasSuccess)
                {
                    AccessTokenForVeltezo = response.Result.AccessToken;
                    OnBoardingDataManager.Instance.UqodoAccessTokenData = response.Result.AccessToken;
                    // The token string is the message payload, and only receivers registered for
                    // the VeltezoTokenSuccessfull key get it.
                    Messenger.Default.Send(response.Result.AccessToken, MessengerKeys.VeltezoTokenSuccessfull);
                }
                else
                {
                    // On failure no token is stored, so AccessTokenForVeltezo keeps its previous
                    // value, or null.
                    ShowErrorMessage(response.ErrorMessage);
                }
            }
            catch (Exception)
            {

            }
            // Placed after the try/catch so the loading flag is cleared after success, a failed
            // response or a caught exception alike.
            IsLoading = false;
        }

        /// <summary>
        /// Called only from VeltezoScanCompleted; navigation happens inside SaveChangesAsync, not
        /// here.
        /// </summary>
        async Task GetJWTResultsFromVeltezo(string jwtObject, string accessToken)
        {
            IsLoading = true;
            try
            {
                var response = await Matrixx20OnBoardingManager.GetJWTResultFromVeltezo(jwtObject, accessToken, "", false);
                if (response.HasSuccess)
                {
                    // Stored before SaveChangesAsync because that method and both profile-update
                    // methods read VeltezoData directly.
                    VeltezoData = response.Result;
                    await SaveChangesAsync();
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                }
            }
            catch (Exception)
            {

            }
            IsLoading = false;
        }

        /// <summary>
        /// On success it runs the same save path as a scan, and that path reads VeltezoData, which
        /// only GetJWTResultsFromVeltezo assigns.
        /// </summary>
        async Task ValidateCustomerAsync(string civilID)
        {
            IsLoading = true;
            try
            {
                var response = await Matrixx20OnBoardingManager.ValidateCustomer(new Matrixx20ValidateCustomerRequest { CivilId = civilID});
                if (response.HasSuccess)
                {
                   await SaveChangesAsync();
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                }
            }
            catch (Exception)
            {

            }
            IsLoading = false;
        }

        /// <summary>
        /// Fills the profiles first, then records the resource ids. If VeltezoData is null, the
        /// object initializer throws and the catch shows the error message instead of navigating.
        /// </summary>
        async Task SaveChangesAsync()
        {
            try
            {
                // The profiles are filled before the Veltezo record is built; a failure inside
                // UpdateDigitalUserInformation is caught there and does not stop the steps below.
                UpdateDigitalUserInformation();
                OnBoardingDataManager.Instance.UqodoData = new Veltezo
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                };            

                // These flags are set only after the profile updates and the Veltezo record; if
                // the initializer above throws, they are skipped and no navigation happens.
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                // Resetting this keeps the expired-document warning eligible on the next
                // LoadDataAsync.
                camesFromScanService = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
        }
        /// <summary>
        /// Called only at the end of UpdateDigitalUserInformation. Its try is nested inside that
        /// method's try, so an exception here is caught here and the outer update still counts as
        /// done.
        /// </summary>
        void UpdateMatrixUserInformation()
        {
            try
            {
                // The full scanned name goes into FirstName and the other parts are blanked,
                // whereas the digital profile splits it into primary and secondary names.
                OnBoardingDataManager.Instance.UserInformation._Name = new CymevikData.Name
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty,

                };
                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
                // Find returns null when no country matches the scanned ISO code, and the
                // nationality id is then left unset while the fields below are filled.
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
                if (country != null)
                    OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
                // Uses an explicit dd/MM/yyyy format, while UpdateDigitalUserInformation converts
                // the same date strings with the no-format overload.
                OnBoardingDataManager.Instance.UserInformation.BirthDate = VeltezoData.DateOfBirth.ConvertStringToLongDateWithFormate("dd/MM/yyyy");
                // Unlike the digital profile's document, this one stores the front image id as the
                // content and is replaced on every call, even when FrontImageId is null.
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = VeltezoData.DateOfExpiry.ConvertStringToLongDateWithFormate("dd/MM/yyyy")
                };
               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills DigitalUserInformation and then UserInformation. A failure before the final call
        /// also skips the UserInformation update because both share this try; an unmatched
        /// nationality only leaves the nationality id unset.
        /// </summary>
        void UpdateDigitalUserInformation()
        {
            try
            {
                // A fresh Name is assigned first, so name parts from an earlier scan do not
                // survive; only FirstName and LastName are filled.
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = VeltezoData.SecondaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender;
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                // This line is reached only if the lines above did not throw, because the method
                // shares one try block.
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = VeltezoData.DateOfBirth.ConvertStringToLongDate();
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
                if (country != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
                // The raw nationality code is stored even when no country matched and
                // NationalityId was left unchanged.
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;
                // DocumentTypeID is compared as a string: "1" maps to the civil ID codes, "6" to
                // the resident card codes, and any other value, including null, falls through to
                // passport.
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
                // When FrontImageId is null, the digital profile keeps whatever
                // IdentificationDocument it already had.
                if (VeltezoData.FrontImageId != null)
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new IdentificationDocument
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = PclConstants.JPEG,
                        ExpiryDate = VeltezoData.DateOfExpiry.ConvertStringToLongDate()
                    };
                }
                // Runs last, so it is skipped whenever any step above throws.
                UpdateMatrixUserInformation();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// async void, so exceptions past GetJWTResultsFromVeltezo's own catch cannot be awaited by
        /// the caller.
        /// </summary>
        public async void VeltezoScanCompleted(string jwtObject)
        {
            await GetJWTResultsFromVeltezo(jwtObject, AccessTokenForVeltezo);
        }

        /// <summary>
        /// On success the list is replaced with the server result plus a placeholder. On failure a
        /// retry message is shown, with BackCommand as its close action.
        /// </summary>
        async Task GetCountries()
        {
            IsLoading = true;
            try
            {
                var response = await Matrixx20OnBoardingManager.Matrixx20GetCountries();
                if (response.HasSuccess)
                {
                    OnBoardingDataManager.Instance.Countries = response.Result;
                    // The placeholder has only its Name set. For example, a result [A, B] becomes
                    // [placeholder, A, B], so real countries start at index 1.
                    OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country { Name =  _languageManager.Language.Placeholder.Country});
                }
                else
                {
                    ShowRetryMessageWithCloseCommand(response.ErrorMessage, BackCommand);
                }
            }
            catch (Exception ex)
            {
            }
            IsLoading = false;
        }

        #region get/set
        public string TitleLabel
        {
            get { return _titleLabel; }
            set { Set(() => TitleLabel, ref _titleLabel, value); }
        }

        public string ScanButtonTitle
        {
            get { return _scanButtonTitle; }
            set { Set(() => ScanButtonTitle, ref _scanButtonTitle, value); }
        }

        public string DocumentTypePlaceholder
        {
            get { return _documentTypePlaceholder; }
            set { Set(() => DocumentTypePlaceholder, ref _documentTypePlaceholder, value); }
        }

        public bool DocTypeHasBeenSelected
        {
            get { return _docTypeHasBeenSelected; }
            set { Set(() => DocTypeHasBeenSelected, ref _docTypeHasBeenSelected, value); }
        }

        public FastObservableCollection<BlinkIdTypeItem> DocumentTypes
        {
            get { return _documentTypes; }
            set { Set(() => DocumentTypes, ref _documentTypes, value); }
        }

        public BlinkIdTypeEnum SelectedIdType
        {
            get { return _selectedIDType; }
            set { Set(() => SelectedIdType, ref _selectedIDType, value); }
        }

        public BlinkIdTypeItem SelectedIdItem
        {
            get { return _selectedIdItem; }
            set
            {
                // Set runs first, so observers of SelectedIdItem are notified before the dependent
                // properties change.
                Set(() => SelectedIdItem, ref _selectedIdItem, value);

                // The flag is set for any assigned item, including the placeholder. The value must
                // not be null, because the next two lines read its ItemName and DocType.
                DocTypeHasBeenSelected = true;
                DocumentTypePlaceholder = _selectedIdItem.ItemName;
                SelectedIdType = _selectedIdItem.DocType;
            }
        }

        public string OrTitle
        {
            get { return _orTitle; }
            set { Set(() => OrTitle, ref _orTitle, value); }
        }

        public string BlinkCardTitle
        {
            get { return _blinkCardTitle; }
            set { Set(() => BlinkCardTitle, ref _blinkCardTitle, value); }
        }

        public string DocumentTypesTitle
        {
            get { return _documentTypesTitle; }
            set { Set(() => DocumentTypesTitle, ref _documentTypesTitle, value); }
        }

        public string AddManualDocBtnTitle
        {
            get { return _addManualDocBtnTitle; }
            set { Set(() => AddManualDocBtnTitle, ref _addManualDocBtnTitle, value); }
        }

        public string AutoScanPhysicalDocTitle
        {
            get { return _autoScanPhysicalDocTitle; }
            set { Set(() => AutoScanPhysicalDocTitle, ref _autoScanPhysicalDocTitle, value); }
        }

        public string ScanDocumentBtnTitle
        {
            get { return _scanDocumentBtnTitle; }
            set { Set(() => ScanDocumentBtnTitle, ref _scanDocumentBtnTitle, value); }
        }

        public string DocumentTypeTitle
        {
            get { return _documentTypeTitle; }
            set { Set(() => DocumentTypeTitle, ref _documentTypeTitle, value); }
        }
        
        public string ScanProcessTitle
        {
            get { return _scanProcessTitle; }
            set { Set(() => ScanProcessTitle, ref _scanProcessTitle, value); }
        }

        public string ScanTopImage
        {
            get { return _scanTopImage; }
            set { Set(() => ScanTopImage, ref _scanTopImage, value); }
        }

        public string BlinkCardTitleTextColor
        {
            get { return _blinkCardTitleTextColor; }
            set { Set(() => BlinkCardTitleTextColor, ref _blinkCardTitleTextColor, value); }
        }

        public string DocumentTypeTitleTextColor
        {
            get { return _documentTypeTitleTextColor; }
            set { Set(() => DocumentTypeTitleTextColor, ref _documentTypeTitleTextColor, value); }
        }

        public string ScanProcessTitleTextColor
        {
            get { return _scanProcessTitleTextColor; }
            set { Set(() => ScanProcessTitleTextColor, ref _scanProcessTitleTextColor, value); }
        }

        public string ScanDocumentBtnTitleTextColor
        {
            get { return _scanDocumentBtnTitleTextColor; }
            set { Set(() => ScanDocumentBtnTitleTextColor, ref _scanDocumentBtnTitleTextColor, value); }
        }

        public string AutoScanPhysicalDocTitleTextColor
        {
            get { return _autoScanPhysicalDocTitleTextColor; }
            set { Set(() => AutoScanPhysicalDocTitleTextColor, ref _autoScanPhysicalDocTitleTextColor, value); }
        }

        public string AddManualDocBtnTitleTextColor
        {
            get { return _addManualDocBtnTitleTextColor; }
            set { Set(() => AddManualDocBtnTitleTextColor, ref _addManualDocBtnTitleTextColor, value); }
        }

        public string ParentLayoutBackgroundColor
        {
            get { return _parentLayoutBackgroundColor; }
            set { Set(() => ParentLayoutBackgroundColor, ref _parentLayoutBackgroundColor, value); }
        }

        public string DocumentTypeLabel
        {
            get { return _documentTypeLabel; }
            set { Set(() => DocumentTypeLabel, ref _documentTypeLabel, value); }
        }
        # endregion
        /// <summary>
        /// The key value matches the constant's name; senders and receivers must use this same
        /// string for the token message to be delivered.
        /// </summary>
        public static class MessengerKeys
        {
            public const string VeltezoTokenSuccessfull = "VeltezoTokenSuccessfull";
        }
    }
}
