/*
 * Drives the onboarding form where a user enters a country, an identity document (type, number,
 * expiry date and a picked image), a birth date, and a first and last name. Every field setter
 * feeds CheckIfFooterIsEnabled, so the footer only turns on once all the fields hold a value.
 * GetIdTypes rebuilds the document-type list whenever a country is chosen, and may pick a type
 * itself. Continue then runs the validator rules set up in AddValidationRules, copies the form
 * into OnBoardingDataManager.Instance, creates the customer and, on success, moves to the next
 * onboarding block. LoadDataAsync fills the localized labels and registers the rules.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.Matrixx.BL;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBUserFormViewModel : Matrixx20BaseNavigationViewModel
    {
        #region CONSTS

        /// <summary>
        /// The minimum age in years; the constructor reads it once to compute the latest birth date
        /// the birth-date rule accepts.
        /// </summary>
        private static int MINIMUM_CLIENT_AGE = 18;

        /// <summary>
        /// Each constant equals the name of a property, which is the same key that
        /// AddValidationRules passes to Validator.AddRule through nameof.
        /// </summary>
        public static class OBUserFormViewModelFieldKey
        {
            public const string DocumentId = nameof(DocumentIdOnEditText);
            public const string DocumentType = nameof(SelectedIdType);
            public const string Country = nameof(SelectedCountry);
            public const string DocumentExpiryDate = nameof(DocumentExpiryDate);
            public const string BirthDate = nameof(BirthDate);
            public const string FirstName = nameof(FirstNameOnEditText);
            public const string LastName = nameof(LastNameOnEditText);
        }

        #endregion

        #region VARIABLES
        /// <summary>
        /// The constructor sets this to now minus MINIMUM_CLIENT_AGE years minus one day. It is not
        /// recomputed, so it stays fixed for the lifetime of the view model.
        /// </summary>
        private DateTime maximumdateforBirthday;
        /// <summary>
        /// Today's UTC date at 23:59:59, set once in the constructor; the expiry-date rule compares
        /// the entered expiry against it.
        /// </summary>
        private DateTime minimumDateForExpiry;
        /// <summary>
        /// Holds the image content passed in by the photo picker callback. A non-empty value is one
        /// of the conditions CheckIfFooterIsEnabled needs, and UpdateUserInfoData sends it as the
        /// document content.
        /// </summary>
        protected string DocumentImageString;
        /// <summary>
        /// The upper-cased extension reported by the picker, or PclConstants.JPEG when the picker
        /// reports an empty one.
        /// </summary>
        protected string DocumentExtensionString;
        #endregion

        #region PROPERTIES

        protected string _formSubTitle;

        public string FormSubTitle
        {
            get { return _formSubTitle; }
            set { Set(() => FormSubTitle, ref _formSubTitle, value); }
        }

        protected string _subTitleDescription;

        public string SubTitleDescription
        {
            get { return _subTitleDescription; }
            set { Set(() => SubTitleDescription, ref _subTitleDescription, value); }
        }

        /// <summary>
        /// Created on first read, so IdTypes.Reset can be called before the constructor assigns a
        /// collection.
        /// </summary>
        private FastObservableCollection<IdType> idTypes;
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
            set { idTypes = value; }
        }

        protected string _okPickerButtonText;

        public string OkPickerButtonText
        {
            get { return _okPickerButtonText; }
            set { Set(() => OkPickerButtonText, ref _okPickerButtonText, value); }
        }

        protected string _cancelPickerButtonText;

        public string CancelPickerButtonText
        {
            get { return _cancelPickerButtonText; }
            set { Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value); }
        }

        protected string _birthDatePlaceHolder;

        public string BirthDatePlaceHolder
        {
            get { return _birthDatePlaceHolder; }
            set { Set(() => BirthDatePlaceHolder, ref _birthDatePlaceHolder, value); }
        }

        protected string _birthDateTextDisplay;

        public string BirthDateTextDisplay
        {
            get { return _birthDateTextDisplay; }
            set { Set(() => BirthDateTextDisplay, ref _birthDateTextDisplay, value); }
        }

        /// <summary>
        /// Derived from BirthDate in its setter; the birth-date rule reads this value rather than
        /// the raw long.
        /// </summary>
        protected DateTime BirthdateinDatetime;

        protected long _birthDate;

        /// <summary>
        /// Setting the long value also refreshes the DateTime copy that validation uses and the
        /// slashed day/month/year text. That text is what CheckIfFooterIsEnabled actually tests.
        /// </summary>
        public long BirthDate
        {
            get { return _birthDate; }
            set
            {
                Set(() => BirthDate, ref _birthDate, value);
                BirthdateinDatetime = DateUtils.GetDateTime(value);
                BirthDateTextDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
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

        protected DateTime DocumentExpirydateinDatetime;

        protected long _documentExpiryDate;

        /// <summary>
        /// Works like BirthDate: it keeps DocumentExpirydateinDatetime for the expiry rule and
        /// DocumentExpiryDateDisplay for the footer check in step.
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

        protected string _documentTypePlaceHolder;

        public string DocumentTypePlaceHolder
        {
            get { return _documentTypePlaceHolder; }
            set { Set(() => DocumentTypePlaceHolder, ref _documentTypePlaceHolder, value); }
        }

        private IdType selectedIdType;

        /// <summary>
        /// A non-null value updates the label and raises the has-been-selected flag. A null value
        /// leaves both unchanged, so a cleared selection keeps its old label.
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
        /// <summary>
        /// Tracks the last document type that GetIdTypes settled on, so a later rebuild can tell
        /// whether the user has switched types since then.
        /// </summary>
        private IdType previousSelectedIdType;

        public IdType PreviousSelectedIdType
        {
            get { return previousSelectedIdType; }
            set
            {
                Set(() => PreviousSelectedIdType, ref previousSelectedIdType, value);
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
                Set(() => DocumentIdOnEditText, ref _documentIdOnEditText, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _uploadDocumentButtonLabel;

        public string UploadDocumentButtonLabel
        {
            get { return _uploadDocumentButtonLabel; }
            set { Set(() => UploadDocumentButtonLabel, ref _uploadDocumentButtonLabel, value); }
        }

        protected string _firstButtonText;

        public string FirstButtonText
        {
            get { return _firstButtonText; }
            set { Set(() => FirstButtonText, ref _firstButtonText, value); }
        }

        protected string _footerButtonText;

        public string FooterButtonText
        {
            get { return _footerButtonText; }
            set { Set(() => FooterButtonText, ref _footerButtonText, value); }
        }

        protected bool _isFooterButtonEnabled;

        public bool IsFooterButtonEnabled
        {
            get { return _isFooterButtonEnabled; }
            set { Set(() => IsFooterButtonEnabled, ref _isFooterButtonEnabled, value); }
        }

        protected string _documentImageLabelText;

        public string DocumentImageLabelText
        {
            get { return _documentImageLabelText; }
            set { Set(() => DocumentImageLabelText, ref _documentImageLabelText, value); }
        }

        protected string _uploadStatusLabelText;

        public string UploadStatusLabelText
        {
            get { return _uploadStatusLabelText; }
            set { Set(() => UploadStatusLabelText, ref _uploadStatusLabelText, value); }
        }

        private List<OnboardingDocument> _documents;

        public List<OnboardingDocument> Documents
        {
            get
            {
                if (_documents == null)
                {
                    _documents = new List<OnboardingDocument>();
                }
                return _documents;
            }
            set { Set(() => Documents, ref _documents, value); }
        }

        protected bool _documentWasUploaded;

        public bool DocumentWasUploaded
        {
            get { return _documentWasUploaded; }
            set { Set(() => DocumentWasUploaded, ref _documentWasUploaded, value); }
        }

        protected FastObservableCollection<Matrixx20Country> _countries;

        public FastObservableCollection<Matrixx20Country> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        protected Matrixx20Country _selectedCountry;

        /// <summary>
        /// Choosing a country rebuilds IdTypes for that country. GetIdTypes may select a document
        /// type itself and overwrite the document-type label and the placeholders.
        /// </summary>
        public Matrixx20Country SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);

                if (value != null)
                {
                    CountryLabelText = SelectedCountry.Name;
                    CountryFieldHasBeenSelected = true;
                    // The backing field is written directly, so no change notification is raised.
                    // GetIdTypes sets the flag back to true through SelectedIdType whenever it
                    // selects a type.
                    _documentTypesFieldHasBeenSelected = false;
                    // CountryFieldHasBeenSelected must already be true at this point, because
                    // GetIdTypes only applies its country-specific filtering when that flag is
                    // set.
                    IdTypes.Reset(GetIdTypes());
                }
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _countryLabelText;

        public string CountryLabelText
        {
            get { return _countryLabelText; }
            set { Set(() => CountryLabelText, ref _countryLabelText, value); }
        }

        protected bool _countryFieldHasBeenSelected;

        public bool CountryFieldHasBeenSelected
        {
            get { return _countryFieldHasBeenSelected; }
            set { Set(() => CountryFieldHasBeenSelected, ref _countryFieldHasBeenSelected, value); }
        }

        protected string _countryLabelPlaceHolder;

        public string CountryLabelPlaceHolder
        {
            get { return _countryLabelPlaceHolder; }
            set { Set(() => CountryLabelPlaceHolder, ref _countryLabelPlaceHolder, value); }
        }

        protected string _datePlaceHolder;
        public string DatePlaceHolder
        {
            get { return _datePlaceHolder; }
            set { Set(() => DatePlaceHolder, ref _datePlaceHolder, value); }
        }

        protected string _documentImageLabelTextColor;

        public string DocumentImageLabelTextColor
        {
            get { return _documentImageLabelTextColor; }
            set { Set(() => DocumentImageLabelTextColor, ref _documentImageLabelTextColor, value); }
        }

        protected string _documentUploadStateLabelColor;

        public string DocumentUploadStateLabelColor
        {
            get { return _documentUploadStateLabelColor; }
            set { Set(() => DocumentUploadStateLabelColor, ref _documentUploadStateLabelColor, value); }
        }

        protected string _firstNamPlaceHolder;

        public string FirstNamePlaceHolder
        {
            get { return _firstNamPlaceHolder; }
            set { Set(() => FirstNamePlaceHolder, ref _firstNamPlaceHolder, value); }
        }
        private string _firstNameOnEditText;
        public string FirstNameOnEditText
        {
            get { return _firstNameOnEditText; }
            set
            {
                Set(() => FirstNameOnEditText, ref _firstNameOnEditText, value);

                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _lastNamPlaceHolder;

        public string LastNamePlaceHolder
        {
            get { return _lastNamPlaceHolder; }
            set { Set(() => LastNamePlaceHolder, ref _lastNamPlaceHolder, value); }
        }
        private string _lastNameOnEditText;
        public string LastNameOnEditText
        {
            get { return _lastNameOnEditText; }
            set
            {
                Set(() => LastNameOnEditText, ref _lastNameOnEditText, value);

                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }
        #endregion

        #region Setup

        /// <summary>
        /// The date bounds are fixed here, the footer starts disabled and both commands are
        /// created. The initial IdTypes list is built with no country chosen, so it holds the
        /// unfiltered entries.
        /// </summary>
        public OBUserFormViewModel()
        {
            // For a construction day D, maximumdateforBirthday ends up as D minus 18 years minus
            // one day.
            DateTime minimumDateForBirthDay = DateTime.Now;
            minimumDateForBirthDay = minimumDateForBirthDay.AddYears(-MINIMUM_CLIENT_AGE);
            maximumdateforBirthday = minimumDateForBirthDay.AddDays(-1);

            // The end of the current UTC day. An expiry date is compared against this instant, not
            // against midnight.
            minimumDateForExpiry = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 23,
                59, 59);
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_4;

            NavigationBarColor = "#FFFFFF";

            FooterType = OnboardingFooterTypeEnum.USER_FORM;
            Countries = new FastObservableCollection<Matrixx20Country>();
            // A null country list from the data manager becomes an empty list, so Reset always
            // receives a collection.
            Countries.Reset(OnBoardingDataManager.Instance.Countries ?? new List<Matrixx20Country>());
            IsFooterEnabled = false;
            IsFooterButtonEnabled = false;
            IdTypes = new FastObservableCollection<IdType>(GetIdTypes());
            BackgroundColor = "#F9F9F9";
            DocumentImageLabelTextColor = "#CBCBCB";
            DocumentUploadStateLabelColor = "#CBCBCB";
            // Both commands are built once and exposed through read-only setters, so the view
            // binds to the same instances throughout.
            UploadDocumentCommand = CreateUploadDocumentCommand();

            ContinueCommand = CreateContinueCommand();
        }

        /// <summary>
        /// CleanFields leaves DocumentImageString in place, so Clean also empties it; otherwise a
        /// previous image would still count toward enabling the footer.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            CleanFields();
            DocumentImageString = string.Empty;
        }

        /// <summary>
        /// Each rule reads the current property values when the validator runs, not when the rule
        /// is registered. Exceptions raised while adding rules are caught and their message is
        /// discarded.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();

            try
            {
                Validator.AddRule(nameof(FirstNameOnEditText),
                    () => RuleResult.Assert(ValidateFields.FirstNameAndLastNameValidation(FirstNameOnEditText),
                        _languageManager.Language.Error.ValidationInvalidFirstName));
                Validator.AddRule(nameof(LastNameOnEditText),
                    () => RuleResult.Assert(ValidateFields.FirstNameAndLastNameValidation(LastNameOnEditText),
                        _languageManager.Language.Error.ValidationInvalidLastName));

                // With no document type selected, isValid stays false and the number fails
                // whatever its content. Otherwise the number is checked against the rules for the
                // selected type's TypeEnum.
                Validator.AddRule(nameof(DocumentIdOnEditText), () =>
                {
                    bool isValid = false;
                    if (SelectedIdType != null)
                    {
                        isValid = ValidateFields.IsCivilIdNumberValid(DocumentIdOnEditText, SelectedIdType.TypeEnum);
                    }
                    return RuleResult.Assert(isValid, _languageManager.Language.Error.ValidationInvalid);
                });
                Validator.AddRule(nameof(SelectedIdType), () =>
                {
                    return RuleResult.Assert(SelectedIdType != null, _languageManager.Language.Error.ValidationInvalid);
                });
                Validator.AddRule(nameof(SelectedCountry), () =>
                {
                    return RuleResult.Assert(SelectedCountry != null, _languageManager.Language.Error.ValidationInvalid);
                });
                // An unset expiry (0 or less) fails first, with the generic message. Only a
                // positive value is compared against the end of today.
                Validator.AddRule(nameof(DocumentExpiryDate), () =>
                {
                    bool result = DocumentExpiryDate > 0;
                    if (!result)
                    {
                        return RuleResult.Assert(result, _languageManager.Language.Error.ValidationInvalid);
                    }
                    // The pair is passed as (end of today, entered expiry). A LATER or SAME result
                    // fails with the expiry message, and any other result passes.
                    DateUtils.DateCompareType compareDates =
                        DateUtils.CompareTwoDate(minimumDateForExpiry, DocumentExpirydateinDatetime);

                    if (compareDates == DateUtils.DateCompareType.LATER)
                    {
                        return RuleResult.Assert(false, _languageManager.Language.Error.DocumentExpiryValidation);
                    }

                    if (compareDates == DateUtils.DateCompareType.SAME)
                    {
                        return RuleResult.Assert(false, _languageManager.Language.Error.DocumentExpiryValidation);
                    }

                    return RuleResult.Assert(true, _languageManager.Language.Error.ValidationInvalid);
                });

                // BirthdateinDatetime keeps DateTime's default value until BirthDate has been set;
                // after that it follows the last value assigned.
                Validator.AddRule(nameof(BirthDate), () =>
                {
                    // The pair is passed as (latest allowed birth date, entered birth date).
                    // EARLIER and SAME fail with the age message, and every other result passes.
                    DateUtils.DateCompareType compareDates =
                        DateUtils.CompareTwoDate(maximumdateforBirthday, BirthdateinDatetime);

                    switch (compareDates)
                    {
                        case DateUtils.DateCompareType.EARLIER:
                        {
                            return RuleResult.Assert(false, _languageManager.Language.Error.AgeValidation);
                        }
                        case DateUtils.DateCompareType.SAME:
                        {
                            return RuleResult.Assert(false, _languageManager.Language.Error.AgeValidation);
                        }
                        default:
                        {
                            return RuleResult.Assert(true, _languageManager.Language.Error.ValidationInvalid);
                        }
                    }
                });
            }
            catch (Exception e)
            {
                var x = e.Message;
            }
        }

        /// <summary>
        /// IsLoading is raised around the refresh. The country list is reloaded and every label is
        /// re-localized, while the user's current selections are kept. The validation rules are
        /// added after the labels, at the end.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            Countries.Reset(OnBoardingDataManager.Instance.Countries ?? new List<Matrixx20Country>());

            // The document-type list is rebuilt only when nothing is selected, so an existing
            // choice and its list survive a reload.
            if (SelectedIdType == null)
                IdTypes.Reset(GetIdTypes());
            TitleView = _languageManager.Language.Title.OnBoarding.CreateAccountTitle;
            FormSubTitle = _languageManager.Language.Label.IdentityDocument;
            SubTitleDescription = _languageManager.Language.Label.AllFieldsAreMandatory;
            SubTitle = _languageManager.Language.Label.IdentityDocument;
            AuxSubTitle = _languageManager.Language.Label.AllFieldsAreMandatory;
            CountryLabelPlaceHolder = _languageManager.Language.Placeholder.Country.ToUpper();
            DocumentTypePlaceHolder = _languageManager.Language.Placeholder.DocumentType.ToUpper();
            // Both labels fall back to placeholder text unless the matching has-been-selected flag
            // is set. Those flags are set by the SelectedIdType and SelectedCountry setters.
            DocumentTypesLabelText = _documentTypesFieldHasBeenSelected
                ? SelectedIdType.ItemName
                : _languageManager.Language.Label.DocumentTypes;
            CountryLabelText = _countryFieldHasBeenSelected
                ? SelectedCountry.ItemName
                : _languageManager.Language.Placeholder.Country;
            // If no type was ever flagged as selected, the selection is cleared. A null assignment
            // leaves the flag and the label as they are.
            SelectedIdType = _documentTypesFieldHasBeenSelected ? SelectedIdType : null;

            DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId.ToUpper();
            FirstButtonText = _languageManager.Language.BtnLabel.UploadDocument;
            FooterButtonText = _languageManager.Language.BtnLabel.Continue;
            DocumentImageLabelText = _languageManager.Language.Label.DocumentImage;
            FirstNamePlaceHolder = _languageManager.Language.Placeholder.FirstNameHolderText.ToUpper();
            LastNamePlaceHolder = _languageManager.Language.Placeholder.LastNameHolderText.ToUpper();
            DocumentTypePlaceHolder = _languageManager.Language.Placeholder.DocumentType.ToUpper();


            // The "not available" state is applied only the first time, so an upload status set by
            // the picker survives later reloads.
            if (UploadStatusLabelText == null)
            {
                DocumentImageLabelTextColor = "#CBCBCB";
                DocumentUploadStateLabelColor = "#CBCBCB";
                UploadStatusLabelText = _languageManager.Language.Label.NotAvailable;
            }

            BirthDatePlaceHolder = _languageManager.Language.Placeholder.DateOfBirth.ToUpper();
            OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
            CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;
            DocumentExpiryDatePlaceHolder = _languageManager.Language.Placeholder.ExpireDate.ToUpper();
            DatePlaceHolder = _languageManager.Language.Placeholder.DatePlaceholder;

            IsLoading = false;
            AddValidationRules();
        }

        /// <summary>
        /// Builds new IdType objects on every call, which is why the selection comparisons below
        /// use TypeEnum rather than reference equality. Depending on the chosen country, it also
        /// sets SelectedIdType, PreviousSelectedIdType, the document-type label and three
        /// placeholders.
        /// </summary>
        private List<IdType> GetIdTypes()
        {
            IdType unknown = new IdType((int) IdTypeEnum.UNKNOWN, IdTypeEnum.UNKNOWN)
            {
                ItemName = _languageManager.Language.Placeholder.DocumentType
            };
            IdType omanCivilId = new IdType((int) IdTypeEnum.OMANI_CIVIL_ID, IdTypeEnum.OMANI_CIVIL_ID)
            {
                ItemName = _languageManager.Language.DocumentType.OmaniIDCard
            };
            IdType omanResidentCard = new IdType((int) IdTypeEnum.OMANI_RESIDENT_CARD, IdTypeEnum.OMANI_RESIDENT_CARD)
            {
                ItemName = _languageManager.Language.DocumentType.OmaniResidentCard
            };
            IdType passport = new IdType((int) IdTypeEnum.PASSPORT, IdTypeEnum.PASSPORT)
            {
                ItemName = _languageManager.Language.DocumentType.Passport
            };
            // The base list has unknown, omanCivilId and omanResidentCard in that order; passport
            // is appended only for prepaid plans.
            List<IdType> idTypes = new List<IdType>
            {
                unknown,
                omanCivilId,
                omanResidentCard,
            };
            if (OnBoardingDataManager.Instance.IsPlanPrepaid)
            {
                idTypes.Add(passport);
            }

            // Example with ISO "OMN" on a prepaid plan: [unknown, civil, resident, passport] loses
            // resident and passport, leaving [unknown, civil]. The civil ID is then forced as the
            // selection.
            if (_countryFieldHasBeenSelected && SelectedCountry.ISO == "OMN")
            {
                idTypes.RemoveAt(idTypes.IndexOf(omanResidentCard));
                if (OnBoardingDataManager.Instance.IsPlanPrepaid)
                {
                    idTypes.RemoveAt(idTypes.IndexOf(passport));
                }
                // Sets the label to the unknown entry's name. The SelectedIdType assignment on the
                // next line then overwrites it with omanCivilId's name through the setter.
                DocumentTypesLabelText = idTypes[0]?.ItemName;
                SelectedIdType = omanCivilId;
                PreviousSelectedIdType = SelectedIdType;
                DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId;
                FirstNamePlaceHolder = _languageManager.Language.Placeholder.FirstNameHolderText;
                LastNamePlaceHolder = _languageManager.Language.Placeholder.LastNameHolderText;
            }
            else if (_countryFieldHasBeenSelected && SelectedCountry.ISO != "OMN")
            {
                idTypes.RemoveAt(idTypes.IndexOf(omanCivilId));
                // A missing selection, or a civil ID left over from an earlier OMN choice, is
                // replaced with the resident card. Any other existing choice is kept.
                if (SelectedIdType == null || SelectedIdType.TypeEnum == IdTypeEnum.OMANI_CIVIL_ID)
                {
                    DocumentTypesLabelText = idTypes[0]?.ItemName;
                    SelectedIdType = omanResidentCard;
                    PreviousSelectedIdType = SelectedIdType;
                }
                else
                {
                    // PreviousSelectedIdType moves only when the kept type differs from the one
                    // recorded earlier.
                    if (PreviousSelectedIdType == null || PreviousSelectedIdType.TypeEnum != SelectedIdType.TypeEnum)
                    {
                        PreviousSelectedIdType = SelectedIdType;
                    }

                    DocumentTypesLabelText = SelectedIdType.ItemName;
                }
                DocumentIdPlaceHolder = _languageManager.Language.Placeholder.DocumentId;
                FirstNamePlaceHolder = _languageManager.Language.Placeholder.FirstNameHolderText;
                LastNamePlaceHolder = _languageManager.Language.Placeholder.LastNameHolderText;
            }

            return idTypes;
        }

        /// <summary>
        /// Each assignment goes through its property setter, so the footer flag is recomputed
        /// repeatedly along the way. It ends false because the country and document type are now
        /// null. The numeric BirthDate and DocumentExpiryDate values are not reset; only their
        /// display strings are cleared.
        /// </summary>
        public void CleanFields()
        {
            Errors?.Clear();
            SelectedIdType = null;
            SelectedCountry = null;
            CountryFieldHasBeenSelected = false;
            DocumentTypesFieldHasBeenSelected = false;
            DocumentIdOnEditText = string.Empty;
            UploadStatusLabelText = _languageManager.Language.Label.NotAvailable;
            DocumentUploadStateLabelColor = "#CBCBCB";
            DocumentImageLabelTextColor = "#CBCBCB";
            DocumentWasUploaded = false;
            IsFooterEnabled = false;
            IsFooterButtonEnabled = false;
            BirthDateTextDisplay = string.Empty;
            DocumentExpiryDateDisplay = string.Empty;
            FirstNameOnEditText = string.Empty;
            LastNameOnEditText = string.Empty;
        }

        /// <summary>
        /// Called back by the photo picker with the extension in obj and the content in
        /// selectedDocumentString. An empty content puts the upload status back to the
        /// not-available look; otherwise the status is marked as uploaded.
        /// </summary>
        private void ImagePicker_CompletionHandler(object obj, string selectedDocumentString)
        {
            DocumentImageString = selectedDocumentString;

            if (string.IsNullOrEmpty(DocumentImageString))
            {
                UploadStatusLabelText = _languageManager.Language.Label.NotAvailable;
                DocumentUploadStateLabelColor = "#CBCBCB";
                DocumentImageLabelTextColor = "#CBCBCB";
                DocumentWasUploaded = false;
            }
            else
            {
                // obj.ToString() is called without a null check, so the picker is expected to pass
                // a non-null extension object.
                DocumentExtensionString = string.IsNullOrEmpty(obj.ToString()) ? PclConstants.JPEG : obj.ToString().ToUpper();
                UploadStatusLabelText = _languageManager.Language.Label.Uploaded;
                DocumentImageLabelTextColor = "#000000";
                DocumentUploadStateLabelColor = "#99CC00";
                DocumentWasUploaded = true;
            }

            // The image is one of the inputs to the footer check, so the flag is recomputed after
            // every pick, whether it succeeded or not.
            IsFooterEnabled = CheckIfFooterIsEnabled();
        }

        /// <summary>
        /// True only when the image content, both date display strings, the document number and
        /// both names are non-empty, and a country and a document type are both selected.
        /// </summary>
        private bool CheckIfFooterIsEnabled()
        {
            return !string.IsNullOrEmpty(DocumentImageString) && !string.IsNullOrEmpty(DocumentExpiryDateDisplay) &&
                   !string.IsNullOrEmpty(BirthDateTextDisplay) && !string.IsNullOrEmpty(DocumentIdOnEditText) &&
                   !string.IsNullOrEmpty(FirstNameOnEditText) && !string.IsNullOrEmpty(LastNameOnEditText) &&
                   SelectedCountry != null && SelectedIdType != null;
        }

        /// <summary>
        /// Shows the loading state for the duration of the save. Exceptions inside the save are
        /// caught there, so IsLoading is reset whatever the outcome.
        /// </summary>
        private async Task ValidateCustomerAsync()
        {
            IsLoading = true;
            await SaveChangesAsync();
            IsLoading = false;
        }

        /// <summary>
        /// The singleton's user data and flags are written before the request is sent, so they stay
        /// set even when customer creation fails. On success the returned CustomerId is stored and
        /// then the next block is opened; on failure the response's error message is shown with a
        /// retry.
        /// </summary>
        private async Task SaveChangesAsync()
        {
            try
            {
                UpdateUserInfoData();
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                Matrixx20Response<CreateCustomerResponse> createCustomerResponse =
                    await Matrixx20OnBoardingManager.CreateCustomer(CreateCustomerRequest());

                if (createCustomerResponse.HasSuccess)
                {
                    OnBoardingDataManager.Instance.CustomerId = createCustomerResponse.Result.CustomerId;
                    await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);
                }
                else
                {
                    ShowRetryMessage(createCustomerResponse.ErrorMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the form into the shared UserInformation: the name, a cleared gender, the birth
        /// date as the raw long, and the country Id as the nationality.
        /// </summary>
        private void UpdateUserInfoData()
        {
            OnBoardingDataManager.Instance.UserInformation._Name = new Selfcare.PCL.CymevikData.Name();
            OnBoardingDataManager.Instance.UserInformation._Name.FirstName = FirstNameOnEditText;
            OnBoardingDataManager.Instance.UserInformation._Name.LastName = LastNameOnEditText;
            // First writes a document with only the number and an empty type id, as a default.
            OnBoardingDataManager.Instance.UserInformation.Gender = null;
            OnBoardingDataManager.Instance.UserInformation.IdentificationDocument =
                new IdentificationDocument();

            OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentTypeId = string.Empty;
            OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId =
                DocumentIdOnEditText;
            OnBoardingDataManager.Instance.UserInformation.BirthDate = BirthDate;
            OnBoardingDataManager.Instance.UserInformation.NationalityId = SelectedCountry.Id;

            // When an image string exists, the default document is replaced by one with the
            // numeric TypeEnum value as its type id, the image content, the extension and the
            // expiry date. For example, a selected OMANI_RESIDENT_CARD is sent as the string form
            // of (int)IdTypeEnum.OMANI_RESIDENT_CARD.
            if (DocumentImageString != null)
            {
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new IdentificationDocument
                {
                    DocumentId = DocumentIdOnEditText,
                    DocumentTypeId = ((int) SelectedIdType.TypeEnum).ToString(),
                    DocumentContent = DocumentImageString,
                    DocumentExtension = DocumentExtensionString,
                    ExpiryDate = DocumentExpiryDate
                };
            }
        }

        #endregion

        #region Commands

        public RelayCommand UploadDocumentCommand { get; private set; }

        /// <summary>
        /// The status label switches to "uploading" as soon as the picker opens.
        /// ImagePicker_CompletionHandler later replaces it with the final state.
        /// </summary>
        private RelayCommand CreateUploadDocumentCommand()
        {
            return new RelayCommand(() =>
            {
                UploadStatusLabelText = _languageManager.Language.Label.Uploading;
                _photoPickerService.ShowImagePicker(ImagePicker_CompletionHandler);
            });
        }

        public RelayCommand ContinueCommand { get; private set; }

        /// <summary>
        /// The async lambda runs as an async void delegate inside RelayCommand, so the view does
        /// not await it.
        /// </summary>
        private RelayCommand CreateContinueCommand()
        {
            return new RelayCommand(async () =>
            {
                // Does nothing unless every field is filled. When it proceeds, earlier errors are
                // cleared and the customer is created only if ValidateModel passes the rules
                // registered in AddValidationRules.
                if (IsFooterEnabled)
                {
                    Errors?.Clear();
                    if (await ValidateModel())
                    {
                        await ValidateCustomerAsync();
                    }
                }
            });
        }

        #endregion
    }
}
