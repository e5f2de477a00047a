/*
 * Drives the screen for updating a user's ID document, either by camera scan through an optional
 * IMyBlinkScanService or by picking an image by hand. A scan result arrives in BlinkScanCallback
 * and is classified from its document type, issuer and nationality. It must match SelectedIdType;
 * if it does, it fills DocumentData, the ID number and the expiry date, and is passed on to an
 * IScanGetDocument listener. The isManuallyFillForm flag is set by the two commands offered in the
 * confirmation dialog, and it decides whether the choose and rescan buttons open the photo picker
 * or the scanner. Saving runs the validation rules, builds an IdentificationDocument, stores it on
 * the onboarding user information and sends it through UserManager.updateIdCard.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmValidation;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils.Interfaces;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Matrixx.BL;
using static Selfcare.PCL.Legacy.BL.Models.UpdateIDCardRequest;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Resources;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;
using static Selfcare.Utils.DateUtils;

namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    /// <summary>
    /// Bindable state goes through Set-based properties so the view is notified on each change.
    /// Commands are created once in the constructor and are read-only afterwards.
    /// </summary>
    public class ASManuallyUpdateIDViewModel : Matrixx20BaseNavigationViewModel
    {

        #region properties

        List<string> GCCCountry;
        /// <summary>
        /// Static, so the classification of the most recent scan is shared by every instance of
        /// this view model. BlinkScanCallback overwrites it before comparing it with
        /// SelectedIdType.
        /// </summary>
        public static IdTypeEnum CivilIDName;
        public IOnSaveComplete onSaveComplete { get; set; }
        /// <summary>
        /// Listener stored by OpenAlert and notified by ManualFillFormCommand when the user chooses
        /// to fill the form by hand; when null, that notification is skipped.
        /// </summary>
        iISmanullyForm iISmanullyForm;
        /// <summary>
        /// Listener stored by StartBlinkService. It receives the scanned document list in
        /// ScanSuccess and the picked image in ImagePicker_CompletionHandler; when null, both
        /// notifications are skipped.
        /// </summary>
        IScanGetDocument scanGetDocument;
        /// <summary>
        /// Image string returned by the photo picker. When non-empty it takes precedence over the
        /// scanned front image in UpdateRequestData; Clean resets it to empty.
        /// </summary>
        public string DocumentImageString = null;
        /// <summary>
        /// Rebuilt by blinkTitle before each card scan, so the scanner shows strings from the
        /// language currently loaded.
        /// </summary>
        public BlinkLanguageTitles blinkTitles;
        /// <summary>
        /// Last non-null scan result. It is stored before the ID type check, so even a mismatched
        /// scan becomes the fallback image source in UpdateRequestData.
        /// </summary>
        private BlinkData blinkData;
        /// <summary>
        /// Resolved from SimpleIoc only when registered. While it is null, StartScanService does
        /// nothing and no scan callback arrives.
        /// </summary>
        protected IMyBlinkScanService _blinkScanService;
        /// <summary>
        /// True means the choose and rescan commands open the photo picker; false means they start
        /// the scanner.
        /// </summary>
        public bool isManuallyFillForm { get; set; }
        protected string _updateIdDetailsLabel;
        public string UpdateIdDetailsLabel
        {
            get => _updateIdDetailsLabel;
            set => Set(() => UpdateIdDetailsLabel, ref _updateIdDetailsLabel, value);
        }

        private FastObservableCollection<IdType> idTypes;

        /// <summary>
        /// Created lazily on first read, so bindings get an empty collection instead of null unless
        /// null is assigned through the setter. The setter raises no change notification.
        /// </summary>
        public FastObservableCollection<IdType> IdTypes
        {
            get
            {
                if (idTypes == null)
                {
                    idTypes = new FastObservableCollection<IdType>();
                }
                return idTypes;
            }
            set
            {
                idTypes = value;
            }
        }

        protected string _iDProofLabel;
        public string IDProofLabel
        {
            get => _iDProofLabel;
            set => Set(() => IDProofLabel, ref _iDProofLabel, value);
        }

        protected string _autoscanLabel;
        public string AutoscanLabel
        {
            get => _autoscanLabel;
            set => Set(() => AutoscanLabel, ref _autoscanLabel, value);
        }

        protected string _title;
        public string Title
        {
            get => _title;
            set => Set(() => Title, ref _title, value);
        }

        protected string _selectIdLabel;
        public string SelectIdLabel
        {
            get => _selectIdLabel;
            set => Set(() => SelectIdLabel, ref _selectIdLabel, value);
        }

        protected string _labelImportant;
        public string LabelImportant
        {
            get => _labelImportant;
            set => Set(() => LabelImportant, ref _labelImportant, value);
        }

        protected string _importantDetailLabel;
        public string ImportantDetailLabel
        {
            get => _importantDetailLabel;
            set => Set(() => ImportantDetailLabel, ref _importantDetailLabel, value);
        }

        /// <summary>
        /// Colour properties hold hex strings assigned in the constructor; this class does not
        /// change them anywhere else.
        /// </summary>
        protected string _labelImportantTextColor;
        public string LabelImportantTextColor
        {
            get => _labelImportantTextColor;
            set => Set(() => LabelImportantTextColor, ref _labelImportantTextColor, value);
        }

        protected string _importantDetailLabelTextColor;
        public string ImportantDetailLabelTextColor
        {
            get => _importantDetailLabelTextColor;
            set => Set(() => ImportantDetailLabelTextColor, ref _importantDetailLabelTextColor, value);
        }

        protected string _okPickerButtonText;
        public string OkPickerButtonText
        {
            get => _okPickerButtonText;
            set => Set(() => OkPickerButtonText, ref _okPickerButtonText, value);
        }
        protected string _cancelPickerButtonText;
        public string CancelPickerButtonText
        {
            get => _cancelPickerButtonText;
            set => Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value);
        }

        protected string _updateIdDetailsLabelTextColor;
        public string UpdateIdDetailsLabelTextColor
        {
            get => _updateIdDetailsLabelTextColor;
            set => Set(() => UpdateIdDetailsLabelTextColor, ref _updateIdDetailsLabelTextColor, value);
        }

        protected string _autoScanLabelTextColor;
        public string AutoScanLabelTextColor
        {
            get => _autoScanLabelTextColor;
            set => Set(() => AutoScanLabelTextColor, ref _autoScanLabelTextColor, value);
        }

        protected string _selectIdLabelTextColor;
        public string SelectIdLabelTextColor
        {
            get => _selectIdLabelTextColor;
            set => Set(() => SelectIdLabelTextColor, ref _selectIdLabelTextColor, value);
        }

        protected string _documentTypePlaceHolder;
        public string DocumentTypePlaceHolder
        {
            get => _documentTypePlaceHolder;
            set => Set(() => DocumentTypePlaceHolder, ref _documentTypePlaceHolder, value);
        }

        protected string _scanButtonText;
        public string ScanButtonText
        {
            get => _scanButtonText;
            set => Set(() => ScanButtonText, ref _scanButtonText, value);
        }

        protected string _scanButtonTextColor;
        public string ScanButtonTextColor
        {
            get => _scanButtonTextColor;
            set => Set(() => ScanButtonTextColor, ref _scanButtonTextColor, value);
        }

        protected string _scanButtonborderColor;
        public string ScanButtonborderColor
        {
            get => _scanButtonborderColor;
            set => Set(() => ScanButtonborderColor, ref _scanButtonborderColor, value);
        }

        protected string _scanButtonBackgroundColor;
        public string ScanButtonBackgroundColor
        {
            get => _scanButtonBackgroundColor;
            set => Set(() => ScanButtonBackgroundColor, ref _scanButtonBackgroundColor, value);
        }

        /// <summary>
        /// LoadView starts with only the scan button section visible. A non-null picked image hides
        /// it and shows the image and footer sections.
        /// </summary>
        private bool _isToShowScanDocumentButtonSection;
        public bool ShowScanDocumentButtonSection
        {
            get => _isToShowScanDocumentButtonSection;
            set => Set(() => ShowScanDocumentButtonSection, ref _isToShowScanDocumentButtonSection, value);
        }

        private bool _isToShowScanDocumentImageSection;
        public bool ShowScanDocumentImageSection
        {
            get => _isToShowScanDocumentImageSection;
            set => Set(() => ShowScanDocumentImageSection, ref _isToShowScanDocumentImageSection, value);
        }

        private bool _isToShowShowFooterSectionSection;
        public bool ShowFooterSection
        {
            get => _isToShowShowFooterSectionSection;
            set => Set(() => ShowFooterSection, ref _isToShowShowFooterSectionSection, value);
        }

        protected string _saveChangesButtonText;
        public string SaveChangesButtonText
        {
            get => _saveChangesButtonText;
            set => Set(() => SaveChangesButtonText, ref _saveChangesButtonText, value);
        }

        protected string _saveChangesButtonTextColor;
        public string SaveChangesButtonTextColor
        {
            get => _saveChangesButtonTextColor;
            set => Set(() => SaveChangesButtonTextColor, ref _saveChangesButtonTextColor, value);
        }

        protected string _saveChangesButtonBackgroundColor;
        public string SaveChangesButtonBackgroundColor
        {
            get => _saveChangesButtonBackgroundColor;
            set => Set(() => SaveChangesButtonBackgroundColor, ref _saveChangesButtonBackgroundColor, value);
        }

        private string _documentScanImage;
        public string DocumentScanImage
        {
            get => _documentScanImage;
            set => Set(() => DocumentScanImage, ref _documentScanImage, value);
        }

        protected UpdateIDRequestModel _updateIdRequestModel;
        public UpdateIDRequestModel UpdateIdRequestModel
        {
            get => _updateIdRequestModel;
            set => Set(() => UpdateIdRequestModel, ref _updateIdRequestModel, value);
        }

        protected string _documentIdPlaceHolder;
        public string DocumentIdPlaceHolder
        {
            get => _documentIdPlaceHolder;
            set => Set(() => DocumentIdPlaceHolder, ref _documentIdPlaceHolder, value);
        }

        private string _documentIdOnEditText;
        public string DocumentIdOnEditText
        {
            get => _documentIdOnEditText;
            set => Set(() => DocumentIdOnEditText, ref _documentIdOnEditText, value);
        }

        protected string _documentExpiryDatePlaceHolder;
        public string DocumentExpiryDatePlaceHolder
        {
            get => _documentExpiryDatePlaceHolder;
            set => Set(() => DocumentExpiryDatePlaceHolder, ref _documentExpiryDatePlaceHolder, value);
        }

        protected string _documentExpiryDateDisplay;
        public string DocumentExpiryDateDisplay
        {
            get => _documentExpiryDateDisplay;
            set => Set(() => DocumentExpiryDateDisplay, ref _documentExpiryDateDisplay, value);
        }

        protected string _datePlaceHolder;
        public string DatePlaceHolder
        {
            get => _datePlaceHolder;
            set => Set(() => DatePlaceHolder, ref _datePlaceHolder, value);
        }

        /// <summary>
        /// Captured once when the instance is created, so the expiry rule compares against
        /// construction time rather than the moment of validation.
        /// </summary>
        DateTime minimumDateForExpiry = DateTime.Now.AddDays(0);
        /// <summary>
        /// Kept in step with DocumentExpiryDate by its setter and read by the expiry validation
        /// rule.
        /// </summary>
        protected DateTime DocumentExpirydateinDatetime;
        protected long _documentExpiryDate;
        public long DocumentExpiryDate
        {
            get => _documentExpiryDate;
            // Each assignment also updates the DateTime copy used by validation and rewrites
            // DocumentExpiryDateDisplay in day/month/year slashed format, replacing any display
            // text set just before. Writing _documentExpiryDate directly would leave both of them
            // stale.
            set
            {
                Set(() => DocumentExpiryDate, ref _documentExpiryDate, value);
                DocumentExpirydateinDatetime = DateUtils.GetDateTime(value);
                DocumentExpiryDateDisplay = DateUtils.DatetimeFormatter(value,DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED,"/");
            }
        }

        protected List<DocumentList> _documentData;
        public List<DocumentList> DocumentData
        {
            get => _documentData;
            set => Set(() => DocumentData, ref _documentData, value);
        }

        /// <summary>
        /// StartBlinkService defaults this to the Omani civil ID when it is null, and the ID-number
        /// rule fails for as long as it stays null.
        /// </summary>
        private IdType selectedIdType;
        public IdType SelectedIdType
        {
            get => selectedIdType;
            set => Set(() => SelectedIdType, ref selectedIdType, value);
        }

        /// <summary>
        /// When true, a successful update also removes ASUpdateIDView from the navigation stack
        /// before the success message appears.
        /// </summary>
        private bool requiredGoBack = false;

        public bool RequiredGoBack
        {
            get => requiredGoBack;
            set => Set(() => RequiredGoBack, ref requiredGoBack, value);
        }

        protected string _updoadSuccessIcon;
        public string UpdoadSuccessIcon
        {
            get => _updoadSuccessIcon;
            set => Set(() => UpdoadSuccessIcon, ref _updoadSuccessIcon, value);
        }
        #endregion

        /// <summary>
        /// Creates every command before anything can bind to them, resolves the optional scan
        /// service, then fills the localized labels and sets the initial section visibility.
        /// </summary>
        public ASManuallyUpdateIDViewModel()
        {
            #region initializing colors
            UpdateIdDetailsLabelTextColor = "#CBCBCB";
            AutoScanLabelTextColor = "#000000";
            SelectIdLabelTextColor = "#CBCBCB";
            ScanButtonTextColor = "#ED1C24";
            ScanButtonborderColor = "#ED1C24";
            ScanButtonBackgroundColor = "#FFFFFF";
            SaveChangesButtonTextColor = "#FFFFFF";
            SaveChangesButtonBackgroundColor = "#ED1C24";
            DocumentScanImage = PclImages.ico_photo;
            LabelImportantTextColor = "#7A7A7A";
            ImportantDetailLabelTextColor = "#CBCBCB";
            UpdoadSuccessIcon = PclImages.sucess_green;
            #endregion

            #region initializing command
            ChooseIDButton = CreateChooseIDButtonCommand();
            SaveChangesButton = CreateSaveChangesButtonCommand();
            CancelManuallyFillForm = CreateCancelManuallyFillFormCommand();
            ManualFillFormCommand = CreatManualFillFormCommand();
            SacnDocumentAgainButton = CreateSacnDocumentAgainButtonCommand();
            #endregion
            GCCCountry = new List<string> { "OMN", "ARE", "QAT", "BHN", "KWT", "SAU" };
            // Without a registration the field stays null and every scan request is ignored.
            if (SimpleIoc.Default.IsRegistered<IMyBlinkScanService>())
            {
                _blinkScanService = SimpleIoc.Default.GetInstance<IMyBlinkScanService>();
            }
            LoadLabels();
            LoadView();
        }

        

        #region override method
        /// <summary>
        /// Reloads the labels after the base load so they use the language manager's current
        /// strings.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }
        #endregion

        #region private method
        private void LoadLabels()
        {
            Title = _languageManager.Language.Title.UpdateYourIDDetails;
            UpdateIdDetailsLabel = _languageManager.Language.Label.UpdateIDDetails;
            AutoscanLabel = _languageManager.Language.Label.AutoScanLabel;
            // These three placeholders are upper-cased here; the other labels are used exactly as
            // the language manager returns them.
            DocumentTypePlaceHolder = _languageManager.Language.Placeholder.DocumentType.ToUpper();
            DocumentExpiryDatePlaceHolder = _languageManager.Language.Placeholder.ExpireDate.ToUpper();
            DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId.ToUpper();
            OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
            CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;
            LabelImportant = _languageManager.Language.Label.Important;
            ImportantDetailLabel = _languageManager.Language.Label.ImportantDetails;
            DatePlaceHolder = _languageManager.Language.Placeholder.DatePlaceholder;
            ScanButtonText = _languageManager.Language.BtnLabel.ScanDocument;
            SaveChangesButtonText = _languageManager.Language.BtnLabel.Submit;
            IDProofLabel = _languageManager.Language.Label.IDProofLabel;
        }
        /// <summary>
        /// Initial layout: only the scan button section is shown until an image is picked.
        /// </summary>
        void LoadView()
        {
            ShowScanDocumentButtonSection = true;
            ShowScanDocumentImageSection = false;
            ShowFooterSection = false;
        }

        /// <summary>
        /// Remembers the listener and asks whether to fill the form by hand. Cancel runs
        /// CancelManuallyFillForm and Update runs ManualFillFormCommand.
        /// </summary>
        public void OpenAlert(iISmanullyForm obj)
        {
            this.iISmanullyForm = obj;
            _dialogService.ShowOGConfirmationMessage(_languageManager.Language.Title.Alert, _languageManager.Language.BtnLabel.Cancel, CancelManuallyFillForm, _languageManager.Language.BtnLabel.Update, ManualFillFormCommand, _languageManager.Language.Msg.ManuallyUpdateMessage);
        }


        /// <summary>
        /// Only the three listed types start a scan; any other SelectedIdType falls through the
        /// switch and nothing happens. Passports are scanned with null titles.
        /// </summary>
        public void StartBlinkService(IScanGetDocument scanGetDocument = null)
        {
            this.scanGetDocument = scanGetDocument;
            if (SelectedIdType == null)
            {
                // The default type uses the enum value's hash code as its ID, and that ID is later
                // attached to each DocumentList built in ScanSuccess.
                SelectedIdType = new IdType(IdTypeEnum.OMANI_CIVIL_ID.GetHashCode(),IdTypeEnum.OMANI_CIVIL_ID) { ItemName = _languageManager.Language.DocumentType.OmaniIDCard };
            }
            blinkTitle();
            switch (SelectedIdType.TypeEnum)
            {
                case IdTypeEnum.OMANI_CIVIL_ID:
                    StartScanService(blinkTitles, BlinkIdTypeEnum.OMANI_CIVIL_ID, BlinkScanCallback);
                    break;

                case IdTypeEnum.OMANI_RESIDENT_CARD:
                    StartScanService(blinkTitles, BlinkIdTypeEnum.OMANI_RESIDENT_CARD, BlinkScanCallback);
                    break;

                case IdTypeEnum.PASSPORT:
                    StartScanService(null, BlinkIdTypeEnum.PASSPORT, BlinkScanCallback);
                    break;
            }
        }

        private void blinkTitle()
        {
            blinkTitles = new BlinkLanguageTitles
            {
                FrontCardTitle = _languageManager.Language.Title.OnBoarding.BlinkFrontTitle,
                FrontCardSplashMessage = _languageManager.Language.Msg.BlinkFrontSplashMessage,
                FrontCardInstructions = _languageManager.Language.Msg.BlinkFrontCardInstructions,
                BackCardTitle = _languageManager.Language.Title.OnBoarding.BlinkBackTitle,
                BackCardSplashMessage = _languageManager.Language.Msg.BlinkBackSplashMessage,
                BackCardInstructions = _languageManager.Language.Msg.BlinkBackCardInstructions
            };
        }
        /// <summary>
        /// The result is not returned; it arrives later through the callback, which here is always
        /// BlinkScanCallback.
        /// </summary>
        private void StartScanService(BlinkLanguageTitles titles, BlinkIdTypeEnum idType, EventHandler<BlinkData> callback)
        {
            if (_blinkScanService != null)
            {
                _blinkScanService.StartBlinkScan(titles, idType, callback);
            }
        }

        /// <summary>
        /// Runs only after BlinkScanCallback has matched and validated blinkData, so FrontImage is
        /// non-null. For a passport without a back image the second conversion throws, the catch
        /// ignores it, and DocumentData holds only the front image.
        /// </summary>
        private void ScanSuccess()
        {
            DocumentData = new List<DocumentList>();
            var dialogLabesl = new BlinkDialogLabels { Name = _languageManager.Language.Placeholder.Name, Nationality = _languageManager.Language.Placeholder.Nationality, CivilNumber = _languageManager.Language.Placeholder.CivilNumber,DateOfBirth = _languageManager.Language.Placeholder.DateOfBirth, ExpireDate = _languageManager.Language.Placeholder.IDExpiryDate } ;
            try
            {
                DocumentData.Add(new DocumentList(Convert.ToBase64String(blinkData.FrontImage, 0, blinkData.FrontImage.Length), PclConstants.JPEG, SelectedIdType.ID));
                DocumentData.Add(new DocumentList(Convert.ToBase64String(blinkData.BackImage, 0, blinkData.BackImage.Length), PclConstants.JPEG, SelectedIdType.ID));
            }
            catch (Exception)
            {
            }

            // Example: a display value of 31-12-2030 becomes 31/12/2030 before parsing. The
            // DocumentExpiryDate setter then replaces the display text with its own formatting of
            // the parsed value.
            DocumentExpiryDateDisplay = blinkData.ExpireDateDisplay;
            var  expairDate =blinkData.ExpireDateDisplay.Replace("-", "/");
             DocumentExpiryDate = DateUtils.ConvertStringToLongDate(expairDate);
            DocumentIdOnEditText = blinkData.CardNumber;
            // The listener receives the same list instance that is stored in DocumentData.
            if (scanGetDocument != null)
            {
                scanGetDocument.OnScanDocument(DocumentData);
            }
        }

        /// <summary>
        /// Reached when the scanned type matched SelectedIdType but a required name, card number or
        /// image was missing.
        /// </summary>
        private void ScanError()
        {
            
            ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
        }

        #endregion

        #region commands
        public RelayCommand CancelManuallyFillForm { get; private set; }

        /// <summary>
        /// Leaves manual mode, restores the scan button text and navigates back.
        /// </summary>
        private RelayCommand CreateCancelManuallyFillFormCommand()
        {
            return new RelayCommand(async () =>
            {
                isManuallyFillForm = false;
                ScanButtonText = _languageManager.Language.BtnLabel.ScanDocument;
                _navigationService.GoBack();
            });
        }

        public RelayCommand ManualFillFormCommand { get; private set; }

        /// <summary>
        /// Switches to manual mode and clears the scanned document list, the expiry display and the
        /// ID text. The numeric DocumentExpiryDate and blinkData keep their values, so validation
        /// and UpdateRequestData can still see them.
        /// </summary>
        private RelayCommand CreatManualFillFormCommand()
        {
            return new RelayCommand(async () => {

                isManuallyFillForm = true;
                ScanButtonText = _languageManager.Language.Label.TakePictureofCard;
                DocumentData = null;
                DocumentExpiryDateDisplay = string.Empty;
                DocumentIdOnEditText = string.Empty;
                if (this.iISmanullyForm != null) {
                    this.iISmanullyForm.onManuallyClick();
                }
            });
        }

        /// <summary>
        /// A null result offers the user the same manual-fill choice as OpenAlert.
        /// </summary>
        private void BlinkScanCallback(object sender, BlinkData e)
        {
            if (e == null)
            {
                _dialogService.ShowOGConfirmationMessage(_languageManager.Language.Title.Alert, _languageManager.Language.BtnLabel.Cancel, CancelManuallyFillForm, _languageManager.Language.BtnLabel.Update, ManualFillFormCommand, _languageManager.Language.Msg.ManuallyUpdateMessage);
            }
            else
            {
                blinkData = e;
                isManuallyFillForm = false;
                
                // The document type is checked first, so a passport is PASSPORT whatever its
                // issuer. Example: issuer OMN with any other nationality gives
                // OMANI_RESIDENT_CARD, which fails the check below if OMANI_CIVIL_ID was selected.
                if (blinkData.DocumentType.Equals("Passport") || blinkData.DocumentType.Equals("MRTD_TYPE_PASSPORT"))
                {
                    CivilIDName = IdTypeEnum.PASSPORT;
                }

                else if (blinkData.Issuer.Equals("OMN") && !blinkData.Nationality.Equals("OMN"))
                {
                    CivilIDName = IdTypeEnum.OMANI_RESIDENT_CARD;
                }
                
                else if (blinkData.Issuer.Equals("OMN") && blinkData.Nationality.Equals("OMN"))
                {
                    CivilIDName = IdTypeEnum.OMANI_CIVIL_ID;
                }

                else
                {
                    CivilIDName = IdTypeEnum.UNKNOWN;
                }
                // On a mismatch an error is shown whose action is BackCommand, and no field is
                // filled; blinkData has already been replaced at this point.
                if (CivilIDName != SelectedIdType.TypeEnum)
                {
                    ShowErrorMessage("Please use the proper ID type",BackCommand);
                    return;
                }
                    // Passports need only the checks in ValidatePassport; ID cards also need a
                    // back image.
                    if (SelectedIdType.TypeEnum == IdTypeEnum.PASSPORT)
                {
                    if (ValidatePassport(e))
                    {
                        ScanSuccess();
                        return;
                    }
                    ScanError();
                    return;
                }
                else {
                    if (ValidateIdCard(e))
                    {
                        ScanSuccess();
                        return;
                    }
                    ScanError();
                    return;
                }
            }
        }


        /// <summary>
        /// True only when data is non-null and has a first or last name, a card number and a front
        /// image.
        /// </summary>
        private bool ValidatePassport(BlinkData data)
        {
            if (data != null)
            {
                if ((!string.IsNullOrWhiteSpace(data._Name.FirstName) || !string.IsNullOrWhiteSpace(data._Name.LastName)) && !string.IsNullOrWhiteSpace(data.CardNumber) && data.FrontImage != null )
                {
                    return true;
                }
            }
            return false;
        }

        private bool ValidateIdCard(BlinkData data)
        {
            if (ValidatePassport(data) && data.BackImage != null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// The rule names match the property names, and OBIDUpdateViewModelFieldKey exposes the
        /// same keys. ValidateModel in SaveChangesButton runs these rules.
        /// </summary>
        protected override void AddValidationRules()
        {

            // Fails whenever SelectedIdType is null; otherwise the result depends on
            // IsCivilIdNumberValid for the selected type.
            Validator.AddRule(nameof(DocumentIdOnEditText), () =>
            {
                bool isValidId = false;
                if (SelectedIdType != null)
                {
                    isValidId = ValidateFields.IsCivilIdNumberValid(DocumentIdOnEditText, SelectedIdType.TypeEnum);
                }
                return RuleResult.Assert(isValidId, _languageManager.Language.Error.ValidationInvalid);
            });

            // Zero or less means no date was set and fails with the generic message. Otherwise it
            // fails with DocumentExpiryValidation when CompareTwoDate returns LATER or SAME for
            // the construction-time minimum and the expiry, and passes on any other result.
            Validator.AddRule(nameof(DocumentExpiryDate), () =>
            {
                bool isValidDate = DocumentExpiryDate > 0;
                if (!isValidDate)
                {
                    return RuleResult.Assert(isValidDate, _languageManager.Language.Error.ValidationInvalid);
                }

                DateCompareType dateCompareType = DateUtils.CompareTwoDate(minimumDateForExpiry, DocumentExpirydateinDatetime);
                if (dateCompareType == DateCompareType.LATER)
                {
                    return RuleResult.Assert(dateCompareType != DateCompareType.LATER, _languageManager.Language.Error.DocumentExpiryValidation);
                }
                else if (dateCompareType == DateCompareType.SAME)
                {
                    return RuleResult.Assert(dateCompareType != DateCompareType.SAME, _languageManager.Language.Error.DocumentExpiryValidation);
                }
                return RuleResult.Assert(true, _languageManager.Language.Error.ValidationInvalid);
            });

        }


        public RelayCommand ChooseIDButton { get; private set; }

        /// <summary>
        /// The flag is a plain bool, so exactly one branch runs. In scan mode the stored listener
        /// is passed back in, so it is kept across scans.
        /// </summary>
        private RelayCommand CreateChooseIDButtonCommand()
        {
            return new RelayCommand(() =>
            {
                
                if (isManuallyFillForm == true)
                    _photoPickerService.ShowImagePicker(ImagePicker_CompletionHandler);
                else if (isManuallyFillForm == false)
                    StartBlinkService(scanGetDocument);
            });
        }

        public RelayCommand SacnDocumentAgainButton { get; private set; }

        /// <summary>
        /// Unlike StartBlinkService, this does not default SelectedIdType, so a type must already
        /// be chosen. Titles are rebuilt in every case, but passports still get none.
        /// </summary>
        private RelayCommand CreateSacnDocumentAgainButtonCommand()
        {
            return new RelayCommand(() =>
            {
                if (isManuallyFillForm == true)
                    _photoPickerService.ShowImagePicker(ImagePicker_CompletionHandler);
                else if (isManuallyFillForm == false)
                {
                    switch (SelectedIdType.TypeEnum)
                    {
                        case IdTypeEnum.OMANI_CIVIL_ID:
                            blinkTitle();
                            StartScanService(blinkTitles, BlinkIdTypeEnum.OMANI_CIVIL_ID, BlinkScanCallback);
                            break;

                        case IdTypeEnum.OMANI_RESIDENT_CARD:
                            blinkTitle();
                            StartScanService(blinkTitles, BlinkIdTypeEnum.OMANI_RESIDENT_CARD, BlinkScanCallback);
                            break;

                        case IdTypeEnum.PASSPORT:
                            blinkTitle();
                            StartScanService(null, BlinkIdTypeEnum.PASSPORT, BlinkScanCallback);
                            break;
                    }

                }
            });
        }

        public RelayCommand SaveChangesButton { get; private set; }

        /// <summary>
        /// Old errors are cleared first so only the current values are reported, and the request is
        /// sent only when ValidateModel returns true.
        /// </summary>
        private RelayCommand CreateSaveChangesButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                Errors?.Clear();
                if (await ValidateModel())
                {
                    await UpdateIDAsync();
                }
            });
        }


        #endregion

        #region Events Callbacks
        /// <summary>
        /// The sections switch only for a non-null string. The request document is still rebuilt
        /// and the listener still notified, even when the string is null.
        /// </summary>
        private void ImagePicker_CompletionHandler(object obj, string selectedDocumentString)
        {
            DocumentImageString = selectedDocumentString;

            if (DocumentImageString != null)
            {
                ShowScanDocumentButtonSection = false;
                ShowScanDocumentImageSection = true;
                ShowFooterSection = true;
            }
            UpdateRequestData();

            if (scanGetDocument != null)
            {
                scanGetDocument.OnGetDocument(DocumentImageString);
            }
        }
        #endregion
        /// <summary>
        /// Only navigates back; nothing is saved here.
        /// </summary>
        private async Task SaveChangesAsync()
        {
            _navigationService.GoBack();
        }

        /// <summary>
        /// Empties DocumentImageString, so a later UpdateRequestData falls back to the scanned
        /// front image if blinkData is still set.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            CleanFields();
            DocumentImageString = string.Empty;
            DocumentData = null;
        }

        /// <summary>
        /// Clears errors and the two text fields. DocumentExpiryDate and SelectedIdType keep their
        /// values.
        /// </summary>
        private void CleanFields()
        {
            Errors?.Clear();
            DocumentIdOnEditText = string.Empty;
            DocumentExpiryDateDisplay = string.Empty;
        }

        /// <summary>
        /// Also stores the document on OnBoardingDataManager.Instance.UserInformation, so each call
        /// overwrites that shared record. Content comes from the picked image string if it is
        /// non-empty, else Base64 of the scanned front image, else null. DocumentTypeId is the
        /// enum's integer as text; an enum value of 2 gives "2".
        /// </summary>
        private IdentificationDocument UpdateRequestData()
        {
            PersonalInformation userInfo = OnBoardingDataManager.Instance.UserInformation;
            var doicument = new IdentificationDocument
            {
                DocumentId = DocumentIdOnEditText,
                DocumentTypeId = ((int) SelectedIdType.TypeEnum).ToString(),
                DocumentContent = !string.IsNullOrEmpty(DocumentImageString)?DocumentImageString:(blinkData?.FrontImage != null ? Convert.ToBase64String(blinkData.FrontImage, 0, blinkData.FrontImage.Length) : null),
                DocumentExtension = PclConstants.JPEG,
                ExpiryDate = DocumentExpiryDate
            };
            userInfo.IdentificationDocument = doicument;
            return doicument;
        }

        /// <summary>
        /// The active user Id is cast to long, and the other two model arguments are null. On
        /// success the optional stack removal happens before the message, whose two actions both
        /// run BackCommand; on failure the response's ErrorMessage is shown.
        /// </summary>
        private async Task UpdateIDAsync()
        {
            IsLoading = true;
            var response = await UserManager.updateIdCard(new UpdateRequestModel(new PersonalInformation((long)UserManager.Instance.ActiveUser.Id, UpdateRequestData(), null), null));
            if (response.HasSuccess == true)
            {
                if (RequiredGoBack)
                {
                    _navigationService.RemoveViewFromStack("ASUpdateIDView");
                }
                ShowSuccessMessage(_languageManager.Language.Msg.SuccesfullyUpdateID, BackCommand, BackCommand);
            }
            else
            {
                ShowErrorMessage(response.ErrorMessage);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Validation keys equal to the names used in AddValidationRules, so the view can look up
        /// errors for the ID and expiry fields.
        /// </summary>
        public static class OBIDUpdateViewModelFieldKey
        {
            public const string DocumentId = nameof(DocumentIdOnEditText);
            public const string DocumentExpiryDate = nameof(DocumentExpiryDate);
        }

    }
}
