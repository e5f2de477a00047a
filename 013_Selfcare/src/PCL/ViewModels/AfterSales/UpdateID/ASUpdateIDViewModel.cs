/*
 * Backs the after-sales screen where a user updates their identity document. It exposes localized
 * labels, fixed colors, a list of document types to pick from, and commands that lead to the
 * manual update view. The constructor builds the commands and fills IdTypes from GetIdTypes, which
 * also preselects a type from the active user's stored ID type and subscription; then it loads
 * labels. LoadDataAsync runs the base load, then refreshes the labels and the list for the current
 * user. The scan button and the dialog's Yes action both navigate to ASManuallyUpdateIDView with
 * the selected IdType as the parameter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL;
using static Selfcare.PCL.Legacy.BL.Models.UpdateIDCardRequest;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    /// <summary>
    /// Uses the inherited _languageManager, _dialogManager, _navigationService, NavigateTo and
    /// IsFooterEnabled. The language manager must already be usable when this constructor runs,
    /// because labels and ID types are built from it here.
    /// </summary>
    public class ASUpdateIDViewModel : Matrixx20BaseNavigationViewModel
    {
        public BlinkLanguageTitles blinkTitles;

        /// <summary>
        /// Resolved from SimpleIoc in the constructor only when it is registered; otherwise it
        /// stays null.
        /// </summary>
        protected IMyBlinkScanService _blinkScanService;

        private BlinkData blinkData;

        public iOnCancelScan iOnCancelScan;

        protected string _updateIdDetailsLabel;
        public string UpdateIdDetailsLabel
        {
            get { return _updateIdDetailsLabel; }
            set { Set(() => UpdateIdDetailsLabel, ref _updateIdDetailsLabel, value); }
        }

        private FastObservableCollection<IdType> idTypes;
        /// <summary>
        /// The getter creates an empty collection on first read, so bindings never see null. The
        /// setter swaps the instance without calling Set, so no change notification is raised for a
        /// new collection.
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
            set { idTypes = value;}
        }

        protected string _autoscanLabel;
        public string AutoscanLabel
        {
            get { return _autoscanLabel; }
            set { Set(() => AutoscanLabel, ref _autoscanLabel, value); }
        }

        protected string _iDProofLabel;
        public string IDProofLabel
        {
            get { return _iDProofLabel; }
            set { Set(() => IDProofLabel, ref _iDProofLabel, value); }
        }

        protected string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        protected string _selectIdLabel;
        public string SelectIdLabel
        {
            get { return _selectIdLabel; }
            set { Set(() => SelectIdLabel, ref _selectIdLabel, value); }
        }

        protected string _labelImportant;
        public string LabelImportant
        {
            get => _labelImportant;
            set { Set(() => LabelImportant, ref _labelImportant, value); }
        }

        protected string _importantDetailLabel;
        public string ImportantDetailLabel
        {
            get => _importantDetailLabel;
            set { Set(() => ImportantDetailLabel, ref _importantDetailLabel, value); }
        }

        protected string _labelImportantTextColor;
        public string LabelImportantTextColor
        {
            get => _labelImportantTextColor;
            set { Set(() => LabelImportantTextColor, ref _labelImportantTextColor, value); }
        }

        protected string _importantDetailLabelTextColor;
        public string ImportantDetailLabelTextColor
        {
            get => _importantDetailLabelTextColor;
            set { Set(() => ImportantDetailLabelTextColor, ref _importantDetailLabelTextColor, value); }
        }

        protected string _okPickerButtonText;
        public string OkPickerButtonText
        {
            get { return _okPickerButtonText; }
            set
            {
                Set(() => OkPickerButtonText, ref _okPickerButtonText, value);
            }
        }
        
        protected string _cancelPickerButtonText;
        public string CancelPickerButtonText
        {
            get { return _cancelPickerButtonText; }
            set
            {
                Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value);
            }
        }
        
        protected string _updateIdDetailsLabelTextColor;
        public string UpdateIdDetailsLabelTextColor
        {
            get => _updateIdDetailsLabelTextColor;
            set { Set(() => UpdateIdDetailsLabelTextColor, ref _updateIdDetailsLabelTextColor, value); }
        }

        protected string _autoScanLabelTextColor;
        public string AutoScanLabelTextColor
        {
            get => _autoScanLabelTextColor;
            set { Set(() => AutoScanLabelTextColor, ref _autoScanLabelTextColor, value); }
        }

        protected string _selectIdLabelTextColor;
        public string SelectIdLabelTextColor
        {
            get => _selectIdLabelTextColor;
            set { Set(() => SelectIdLabelTextColor, ref _selectIdLabelTextColor, value); }
        }

        protected string _documentTypePlaceHolder;
        public string DocumentTypePlaceHolder
        {
            get { return _documentTypePlaceHolder; }
            set { Set(() => DocumentTypePlaceHolder, ref _documentTypePlaceHolder, value); }
        }
        
        protected string _scanButtonText;
        public string ScanButtonText
        {
            get => _scanButtonText;
            set { Set(() => ScanButtonText, ref _scanButtonText, value); }
        }

        protected string _scanButtonTextColor;
        public string ScanButtonTextColor
        {
            get => _scanButtonTextColor;
            set { Set(() => ScanButtonTextColor, ref _scanButtonTextColor, value); }
        }
        
        private string _documentScanImage;
        public string DocumentScanImage
        {
            get { return _documentScanImage; }
            set { Set(() => DocumentScanImage, ref _documentScanImage, value); }
        }

        private IdType selectedIdType;
        /// <summary>
        /// A non-null type also copies its ItemName into DocumentTypesLabelText and marks the field
        /// as chosen. Null leaves both unchanged. In both cases the footer state is recomputed.
        /// </summary>
        public IdType SelectedIdType
        {
            get { return selectedIdType; }
            set
            {
                Set(() => SelectedIdType, ref selectedIdType, value);
                if (value != null)
                {
                    DocumentTypesLabelText = selectedIdType.ItemName;
                    DocumentTypesFieldHasBeenSelected = true;
                }
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        private string _documentTypesLabelText;
        public string DocumentTypesLabelText
        {
            get { return _documentTypesLabelText; }
            set { Set(() => DocumentTypesLabelText, ref _documentTypesLabelText, value); }
        }
        
        private bool _documentTypesFieldHasBeenSelected;
        public bool DocumentTypesFieldHasBeenSelected
        {
            get { return _documentTypesFieldHasBeenSelected; }
            set { Set(() => DocumentTypesFieldHasBeenSelected, ref _documentTypesFieldHasBeenSelected, value); }
        }
        
        private bool _documentScanComplete;

        public bool DocumentScanComplete
        {
            get { return _documentScanComplete; }
            set { Set(() => DocumentScanComplete, ref _documentScanComplete, value); }
        }
        
        protected string _documentIdPlaceHolder;
        public string DocumentIdPlaceHolder
        {
            get { return _documentIdPlaceHolder; }
            set { Set(() => DocumentIdPlaceHolder, ref _documentIdPlaceHolder, value); }
        }


        
        private string _documentIdOnEditText;
        public string DocumentIdOnEditText
        {
            get { return _documentIdOnEditText; }
            set
            {
                // The footer is recomputed on every edit. CheckIfFooterIsEnabled looks only at the
                // selected type, so the typed text does not change the result.
                Set(() => DocumentIdOnEditText, ref _documentIdOnEditText, value);
                
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _documentExpiryDatePlaceHolder;
        public string DocumentExpiryDatePlaceHolder
        {
            get { return _documentExpiryDatePlaceHolder; }
            set { Set(() => DocumentExpiryDatePlaceHolder, ref _documentExpiryDatePlaceHolder, value); }
        }

        protected string _documentExpiryDateDisplay;
        public string DocumentExpiryDateDisplay
        {
            get { return _documentExpiryDateDisplay; }
            set { Set(() => DocumentExpiryDateDisplay, ref _documentExpiryDateDisplay, value); }
        }

        protected string _datePlaceHolder;
        public string DatePlaceHolder
        {
            get { return _datePlaceHolder; }
            set { Set(() => DatePlaceHolder, ref _datePlaceHolder, value); }
        }
        
        protected List<DocumentList> _documentData;
        public List<DocumentList> DocumentData
        {
            get { return _documentData; }
            set { Set(() => DocumentData, ref _documentData, value); }
        }

        /// <summary>
        /// Kept in step with DocumentExpiryDate by that property's setter. It is a plain field, so
        /// it raises no change notification.
        /// </summary>
        protected DateTime DocumentExpirydateinDatetime;
        
        
        protected long _documentExpiryDate;
        /// <summary>
        /// Each set also refreshes the DateTime copy and the display string, both through
        /// DateUtils. The display string is day/month/year with slashes. Then the footer state is
        /// recomputed.
        /// </summary>
        public long DocumentExpiryDate
        {
            get { return _documentExpiryDate; }
            set
            {
                Set(() => DocumentExpiryDate, ref _documentExpiryDate, value);
                DocumentExpirydateinDatetime = DateUtils.GetDateTime(value);
                DocumentExpiryDateDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
                
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }
        
        protected bool _isOmaniNationality;
        public bool IsOmaniNationality
        {
            get { return _isOmaniNationality; }
            set { Set(() => IsOmaniNationality, ref _isOmaniNationality, value); }
        }

        /// <summary>
        /// Any non-null selection enables the footer, including the UNKNOWN placeholder entry if
        /// the picker sets it.
        /// </summary>
        private bool CheckIfFooterIsEnabled()
        {
            return SelectedIdType != null;
        }

        /// <summary>
        /// GetIdTypes runs inside this constructor and assigns SelectedIdType. So the document type
        /// label, the chosen flag and the footer state are already set when the constructor
        /// returns.
        /// </summary>
        public ASUpdateIDViewModel()
        {
            // The label and button colors are fixed hex values set here. LoadLabels never changes
            // them.
            UpdateIdDetailsLabelTextColor = "#CBCBCB";
            AutoScanLabelTextColor = "#000000";
                   
            SelectIdLabelTextColor = "#CBCBCB";
            ScanButtonTextColor = "#ED1C24";
                    
            DocumentScanImage = Selfcare.PCL.Resources.PclImages.ico_photo;
            
            LabelImportantTextColor = "#7A7A7A";
            ImportantDetailLabelTextColor = "#CBCBCB";
            ResidentIDButton = CreateResidentIDButtonCommand();
            ManuallFillFormButton = ManuallFillFormButtonButtonCommand();
            ManualFillFormCommand = CreatManualFillFormCommand();
            CancelManuallyFillForm = CreateCancelManuallyFillFormCommand();
            IdTypes = new FastObservableCollection<IdType>(GetIdTypes());
            
            // The scan service is resolved only when registered, so the view model can still be
            // built where no implementation is registered.
            if (SimpleIoc.Default.IsRegistered<IMyBlinkScanService>())
            {
                this._blinkScanService = SimpleIoc.Default.GetInstance<IMyBlinkScanService>();
            }
            
            LoadLabels();
        }

        /// <summary>
        /// The base load runs first. Rebuilding the list goes through GetIdTypes, which assigns
        /// SelectedIdType again, so an earlier pick is replaced by the preselected type.
        /// </summary>
        public override async Task LoadDataAsync()
        {

            await base.LoadDataAsync();
            LoadLabels();
            // Reset in case any user changed between when loaded and an update
            IdTypes.Reset(GetIdTypes());
        }

        /// <summary>
        /// Fills the bound texts from the current language. The document type, expiry date and
        /// document ID placeholders are uppercased, and several labels are set to empty strings. It
        /// is called from both the constructor and LoadDataAsync.
        /// </summary>
        private void LoadLabels()
        {
            Title = _languageManager.Language.Title.UpdateYourIDDetails;
            UpdateIdDetailsLabel = "";
            AutoscanLabel = _languageManager.Language.Label.AutoScanLabel;
            DocumentTypePlaceHolder = _languageManager.Language.Placeholder.DocumentType.ToUpper();
            DocumentExpiryDatePlaceHolder = _languageManager.Language.Placeholder.IDExpiryDate.ToUpper();
            DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId.ToUpper();
            OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
            CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;
            LabelImportant = "";
            ImportantDetailLabel = "";
            DatePlaceHolder = _languageManager.Language.Placeholder.DatePlaceholder;
            ScanButtonText =  _languageManager.Language.BtnLabel.ScanDocument;
            IDProofLabel = "";
        }

        public RelayCommand ResidentIDButton
        {
            get; 
            private set;
        }

        /// <summary>
        /// Navigates with the current selection. If none is set, it builds one from the active
        /// user's stored ID type and falls back to passport for any other value. It writes the
        /// backing field directly, so the label, the chosen flag and the footer are not updated.
        /// </summary>
        private RelayCommand CreateResidentIDButtonCommand()
        {
            return new RelayCommand(() =>
            {
                if (selectedIdType == null)
                {
                    if (UserManager.Instance.ActiveUser.IdTypeID.GetValueOrDefault() == (int) IdTypeEnum.OMANI_CIVIL_ID)
                    {
                        selectedIdType = new IdType((int) IdTypeEnum.OMANI_CIVIL_ID, IdTypeEnum.OMANI_CIVIL_ID){ItemName = _languageManager.Language.DocumentType.OmaniIDCard};
                    }
                    else if (UserManager.Instance.ActiveUser.IdTypeID.GetValueOrDefault() == (int) IdTypeEnum.OMANI_RESIDENT_CARD)
                    {
                        selectedIdType = new IdType((int) IdTypeEnum.OMANI_RESIDENT_CARD, IdTypeEnum.OMANI_RESIDENT_CARD){ItemName = _languageManager.Language.DocumentType.OmaniResidentCard};
                    }
                    else
                    {
                        selectedIdType = new IdType((int) IdTypeEnum.PASSPORT, IdTypeEnum.PASSPORT){ItemName = _languageManager.Language.DocumentType.Passport};
                    }
                }
                
                NavigateTo("ASManuallyUpdateIDView", selectedIdType, NavigationStackMode.NORMAL);
            });
        }

        public RelayCommand ManuallFillFormButton
        {
            get;
            private set;
        }

        /// <summary>
        /// Shows a confirmation first. The No label is paired with CancelManuallyFillForm and Yes
        /// with ManualFillFormCommand. The message is IDExpiryMessage filled with the user's first
        /// and last name. The lambda reads both commands when it runs, so creating them after this
        /// command in the constructor still works.
        /// </summary>
        private RelayCommand ManuallFillFormButtonButtonCommand()
        {
            return new RelayCommand(() =>
            {
                
                _dialogManager.ShowOGConfirmationMessage(_languageManager.Language.Title.Alert, 
                _languageManager.Language.BtnLabel.No,
                CancelManuallyFillForm, 
                    _languageManager.Language.BtnLabel.Yes,
                    ManualFillFormCommand,
                    string.Format(_languageManager.Language.Msg.IDExpiryMessage, UserManager.Instance.ActiveUser.FirstAndLastName));
            });
        }
        
        public RelayCommand ManualFillFormCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Navigates with whatever selectedIdType holds: either the picker's choice or the type
        /// GetIdTypes preselected.
        /// </summary>
        private RelayCommand CreatManualFillFormCommand()
        {
            return new RelayCommand(async () =>
            {
                
                NavigateTo("ASManuallyUpdateIDView", selectedIdType, NavigationStackMode.NORMAL);
            });
        }
        
        public RelayCommand CancelManuallyFillForm
        {
            get;
            private set;
        }

        /// <summary>
        /// Goes back only when IsOmaniNationality is true; otherwise it does nothing.
        /// </summary>
        private RelayCommand CreateCancelManuallyFillFormCommand()
        {
            return new RelayCommand(async () =>
            {

                if (IsOmaniNationality)
                {
                    _navigationService.GoBack();
                }
            });
        }

        /// <summary>
        /// Builds the picker list and preselects an entry. The list starts with the UNKNOWN
        /// placeholder, civil ID and resident card, and passport is added for PREPAID and
        /// PREPAID_DIGITAL. A user whose stored type is civil ID loses the resident card, and also
        /// passport on PREPAID, and gets civil ID selected. Any other user loses civil ID and gets
        /// the resident card selected. A missing IdTypeID is read as 0 through GetValueOrDefault.
        /// </summary>
        private List<IdType> GetIdTypes()
        {
            IdType unknown = new IdType((int) IdTypeEnum.UNKNOWN, IdTypeEnum.UNKNOWN){ItemName = _languageManager.Language.Placeholder.DocumentType};
            IdType omanIDCard = new IdType((int) IdTypeEnum.OMANI_CIVIL_ID, IdTypeEnum.OMANI_CIVIL_ID){ItemName = _languageManager.Language.DocumentType.OmaniIDCard};
            IdType omaniResidentCard = new IdType((int) IdTypeEnum.OMANI_RESIDENT_CARD, IdTypeEnum.OMANI_RESIDENT_CARD){ItemName = _languageManager.Language.DocumentType.OmaniResidentCard};
            IdType passport = new IdType((int) IdTypeEnum.PASSPORT, IdTypeEnum.PASSPORT){ItemName = _languageManager.Language.DocumentType.Passport};

            List<IdType> idTypesTemp = new List<IdType>
            {
                unknown,
                omanIDCard,
                omaniResidentCard
            };
            
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
            {
                idTypesTemp.Add(passport);
            }

            // Worked cases: a civil-ID user on PREPAID ends with [placeholder, civil ID], and on
            // PREPAID_DIGITAL with [placeholder, civil ID, passport]. A resident-card user on
            // PREPAID gets [placeholder, resident card, passport].
            if(UserManager.Instance.ActiveUser.IdTypeID.GetValueOrDefault() == (int) IdTypeEnum.OMANI_CIVIL_ID)
            {
                idTypesTemp.RemoveAt(idTypesTemp.IndexOf(omaniResidentCard));
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID)
                {
                    // Passport is in the list here because this branch runs only for PREPAID,
                    // which added it above, so IndexOf finds it.
                    idTypesTemp.RemoveAt(idTypesTemp.IndexOf(passport));
                }
                // This sets the placeholder's name. The SelectedIdType assignment just below then
                // replaces it with the selected type's name, so that name is what remains.
                DocumentTypesLabelText = idTypesTemp[0]?.ItemName;
                // The selection is the same instance that was put in the list.
                SelectedIdType = omanIDCard;
            }
            else
            {
                // In this branch civil ID is always in the list, since all three starting entries
                // are added unconditionally.
                idTypesTemp.RemoveAt(idTypesTemp.IndexOf(omanIDCard));
                DocumentTypesLabelText = idTypesTemp[0]?.ItemName;
                SelectedIdType = omaniResidentCard;
            }
            
            return idTypesTemp;
        }
    }
}
