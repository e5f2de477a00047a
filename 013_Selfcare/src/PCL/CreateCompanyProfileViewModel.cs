/*
 * Drives the company-profile step of a multi-step business sign-up flow: it holds the company
 * name, registration number, expiry date and three picker selections, and validates them.
 * LoadDataAsync fills the localized labels, registers the validation rules once, and builds the
 * pickers from lookups fetched through B2BServiceManager. NextCommand first runs the registered
 * rules, then asks the service about the registration number. Only when that check passes does it
 * build a CompanySaveModel from the fields and the active user and store it on the shared login
 * manager before navigating to the address page. Cleanup and Clean reset the fields and both load
 * flags, so the next LoadDataAsync rebuilds everything.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using MvvmValidation;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Plugin.Settings.Abstractions;
using Selfcare.B2B.BL.Manager;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Patterns;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class CreateCompanyProfileViewModel : B2BBaseNavigationViewModel, IB2BBaseSteps
    {

        /// <summary>
        /// Shared login manager from the IoC container; it carries the fetched lookups and the
        /// finished company details to later steps of the flow.
        /// </summary>
        private IB2BLoginManager _loginManager;

        /// <summary>
        /// Set only after the lookups load successfully; while true, LoadDataAsync returns right
        /// after the base call.
        /// </summary>
        private bool dataLoaded;

        /// <summary>
        /// Kept apart from dataLoaded so that retrying a failed lookup load does not register the
        /// validation rules a second time.
        /// </summary>
        private bool rulesAdded;

        private string _title;

        private string _requiredLabel;
        private string _companyNameLabel;

        private string _companyNameHolderText;

        private string _companyName;
        private string _companyRegistartionNumberLabel;

        private string _companyRegistrationNumberHolderText;

        private string _okPickerButtonText;

        private string _cancelPickerButtonText;

        private string _companyRegistrationNumber;
        private string _crnExpiryDateLabel;

        private string _crnExpiryHolderText;
        protected string _crnExpiryDatePlaceHolder;

        /// <summary>
        /// DateTime.MinValue serves as the "not chosen" value; the constructor, Cleanup and Clean
        /// all assign it.
        /// </summary>
        private DateTime _crnExpiryDate;
        private string _industryTypeLabel;

        private string _industryTypeHolderText;

        private string _companyClassLabel;

        private string _segmentLabel;

        private FastObservableCollection<Matrixx20PickerItem> _industryTypes;

        private string _industryHolderText;

        private Matrixx20PickerItem _selectedIndustry;

        protected bool _industryHasBeenSelected;

        private FastObservableCollection<Matrixx20PickerItem> _companyClasses;

        private string _companyClassHolderText;

        private Matrixx20PickerItem _selectedCompanyClass;

        protected bool _companyClassHasBeenSelected;

        private FastObservableCollection<Matrixx20PickerItem> _segments;

        private string _segmentsHolderText;

        private Matrixx20PickerItem _selectedSegment;

        protected bool _segmentsHasBeenSelected;

        private string _nextButtonText;

        /// <summary>
        /// Holds the result of the last server-side registration number check; it is written only
        /// by NextCommand.
        /// </summary>
        private bool _isValidCRN;



        /// <summary>
        /// Sets the navigation chrome, registers this page as step 1 with the shared step tracker,
        /// and builds NextCommand once for the life of the instance.
        /// </summary>
        public CreateCompanyProfileViewModel()
        {
            this._loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            IsToHideBackButton = true;
            // The close button's visibility is derived from the back button, so hiding back shows
            // close.
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            // Likewise, help is shown whenever chat is hidden.
            IsToHideHelpButton = !IsToHideChatButton;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            ShowExitConfirmDialog = true;
            // The step number given here feeds the TotalNoOfSteps and CurrentStep values that
            // LoadDataAsync raises in its finally block.
            Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, 1);
            IsToShowToolbarShadow = true;
            NextCommand = GoToNextPage();
            CRNExpiryDate = DateTime.MinValue;
        }

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        public string RequiredLabel
        {
            get { return _requiredLabel; }
            set { Set(() => RequiredLabel, ref _requiredLabel, value); }
        }

        public string CompanyNameLabel
        {
            get { return _companyNameLabel; }
            set { Set(() => CompanyNameLabel, ref _companyNameLabel, value); }
        }

        public string CompanyNameHolderText
        {
            get { return _companyNameHolderText; }
            set { Set(() => CompanyNameHolderText, ref _companyNameHolderText, value); }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { Set(() => CompanyName, ref _companyName, value); }
        }

        public string CompanyRegistartionNumberLabel
        {
            get { return _companyRegistartionNumberLabel; }
            set { Set(() => CompanyRegistartionNumberLabel, ref _companyRegistartionNumberLabel, value); }
        }

        public string CompanyRegistrationNumberHolderText
        {
            get { return _companyRegistrationNumberHolderText; }
            set { Set(() => CompanyRegistrationNumberHolderText, ref _companyRegistrationNumberHolderText, value); }
        }

        public string OkPickerButtonText
        {
            get { return _okPickerButtonText; }
            set { Set(() => OkPickerButtonText, ref _okPickerButtonText, value); }
        }

        public string CancelPickerButtonText
        {
            get { return _cancelPickerButtonText; }
            set { Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value); }
        }

        public string CompanyRegistrationNumber
        {
            get { return _companyRegistrationNumber; }
            set { Set(() => CompanyRegistrationNumber, ref _companyRegistrationNumber, value); }
        }

        public string CRNExpiryDateLabel
        {
            get { return _crnExpiryDateLabel; }
            set { Set(() => CRNExpiryDateLabel, ref _crnExpiryDateLabel, value); }
        }

        public string CRNExpiryHolderText
        {
            get { return _crnExpiryHolderText; }
            set
            {
                Set(() => CRNExpiryHolderText, ref _crnExpiryHolderText, value);
                RaisePropertyChanged(nameof(CRNExpiryHolderText));
            }
        }

        public string CRNExpiryDatePlaceHolder
        {
            get { return _crnExpiryDatePlaceHolder; }
            set { Set(() => CRNExpiryDatePlaceHolder, ref _crnExpiryDatePlaceHolder, value); }
        }

        public DateTime CRNExpiryDate
        {
            get { return _crnExpiryDate; }
            set { Set(() => CRNExpiryDate, ref _crnExpiryDate, value); }
        }



        public string IndustryTypeLabel
        {
            get { return _industryTypeLabel; }
            set { Set(() => IndustryTypeLabel, ref _industryTypeLabel, value); }
        }

        public string IndustryTypeHolderText
        {
            get { return _industryTypeHolderText; }
            set { Set(() => IndustryTypeHolderText, ref _industryTypeHolderText, value); }
        }

        public string CompanyClassLabel
        {
            get { return _companyClassLabel; }
            set { Set(() => CompanyClassLabel, ref _companyClassLabel, value); }
        }

        public string SegmentLabel
        {
            get { return _segmentLabel; }
            set { Set(() => SegmentLabel, ref _segmentLabel, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> IndustryTypes
        {
            get { return _industryTypes; }
            set { Set(() => IndustryTypes, ref _industryTypes, value); }
        }

        public string IndustryHolderText
        {
            get { return _industryHolderText; }
            set { Set(() => IndustryHolderText, ref _industryHolderText, value); }
        }

        /// <summary>
        /// Any assignment, including null, sets IndustryHasBeenSelected to true and copies the
        /// item's name into IndustryTypeHolderText. The flag is never set back to false in this
        /// class, and a null item leaves the holder text null.
        /// </summary>
        public Matrixx20PickerItem SelectedIndustry
        {
            get { return _selectedIndustry; }
            set
            {
                Set(() => SelectedIndustry, ref _selectedIndustry, value);
                IndustryHasBeenSelected = true;
                IndustryTypeHolderText = value?.ItemName;
            }
        }

        public bool IndustryHasBeenSelected
        {
            get { return _industryHasBeenSelected; }
            set { Set(() => IndustryHasBeenSelected, ref _industryHasBeenSelected, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> CompanyClasses
        {
            get { return _companyClasses; }
            set { Set(() => CompanyClasses, ref _companyClasses, value); }
        }

        public string CompanyClassHolderText
        {
            get { return _companyClassHolderText; }
            set { Set(() => CompanyClassHolderText, ref _companyClassHolderText, value); }
        }

        /// <summary>
        /// Same pattern as SelectedIndustry: any assignment sets CompanyClassHasBeenSelected and
        /// replaces CompanyClassHolderText with the item's name.
        /// </summary>
        public Matrixx20PickerItem SelectedCompanyClass
        {
            get { return _selectedCompanyClass; }
            set
            {
                Set(() => SelectedCompanyClass, ref _selectedCompanyClass, value);
                CompanyClassHasBeenSelected = true;
                CompanyClassHolderText = value?.ItemName;
            }
        }

        public bool CompanyClassHasBeenSelected
        {
            get { return _companyClassHasBeenSelected; }
            set { Set(() => CompanyClassHasBeenSelected, ref _companyClassHasBeenSelected, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> Segments
        {
            get { return _segments; }
            set { Set(() => Segments, ref _segments, value); }
        }

        public string SegmentsHolderText
        {
            get { return _segmentsHolderText; }
            set { Set(() => SegmentsHolderText, ref _segmentsHolderText, value); }
        }

        /// <summary>
        /// Same pattern as SelectedIndustry; LoadDataAsync assigns this one itself, so the segment
        /// flag is already true after a successful load.
        /// </summary>
        public Matrixx20PickerItem SelectedSegment
        {
            get { return _selectedSegment; }
            set
            {
                Set(() => SelectedSegment, ref _selectedSegment, value);
                SegmentsHasBeenSelected = true;
                SegmentsHolderText = value?.ItemName;
            }
        }

        public bool SegmentsHasBeenSelected
        {
            get { return _segmentsHasBeenSelected; }
            set { Set(() => SegmentsHasBeenSelected, ref _segmentsHasBeenSelected, value); }
        }

        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { Set(() => NextButtonText, ref _nextButtonText, value); }
        }


        bool IsValidCRN
        {
            get => _isValidCRN;
            set
            {
                _isValidCRN = value;
            }
        }

        /// <summary>
        /// Asks the service about the registration number and returns the inverse of
        /// IsCRNAvailable. A response of IsCRNAvailable = true gives false, and false gives true.
        /// If either catch runs, it shows an alert and returns false, and the caller then also
        /// shows the invalid-number field error.
        /// </summary>
        async Task<bool> ValidateCompanyRegistrationNumber()
        {
            ValidateCRNResponse validateCRNResponse = new ValidateCRNResponse();
            try
            {
                IsLoading = true;
                validateCRNResponse = await B2BServiceManager.ValidateCompanyRegistartionNumber(CompanyRegistrationNumber);
                IsLoading = false;
            }
            catch (RequestError err)
            {
                IsLoading = false;
                // A RequestError's own message is shown to the user, while any other exception
                // gets the generic text.
                base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, err.Message);
                return false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
                base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                return false;
            }
            finally
            {
                IsLoading = false;
            }

            // The default response built above is only reached when the await succeeded, so this
            // reads the server's answer.
            return !validateCRNResponse.IsCRNAvailable ? true : false;


        }


        /// <summary>
        /// The base load runs on every call, before the dataLoaded guard, so only this page's own
        /// setup is skipped once loaded.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            if (dataLoaded == true)
                return;

            // Labels must load before the placeholder items below are inserted, because those
            // items copy the holder texts as their names.
            LoadLabels();
            if (!rulesAdded)
                AddValidationRules();
            rulesAdded = true;
            // Fresh collections on each attempt keep a retry after a failed lookup from
            // duplicating the placeholder or the lookup entries.
            IndustryTypes = new FastObservableCollection<Matrixx20PickerItem>();
            CompanyClasses = new FastObservableCollection<Matrixx20PickerItem>();
            Segments = new FastObservableCollection<Matrixx20PickerItem>();

            // This placeholder item sits at index 0 of the industry list, ahead of the lookup
            // entries. Its ItemName is the placeholder text, so it is not empty, and its Id is
            // left unset. The SelectedIndustry rule rejects it if it is picked.
            IndustryTypes.Insert(0, new Matrixx20PickerItem
            {
                ItemName = IndustryTypeHolderText
            });


            // Company classes get the same index-0 placeholder as industries, and their validation
            // rule rejects it in the same way. Segments get no placeholder.
            CompanyClasses.Insert(0, new Matrixx20PickerItem
            {
                ItemName = CompanyClassHolderText
            });



            try
            {
                IsLoading = true;
                // The fetched lookups are kept on the shared login manager as well as being copied
                // into the pickers.
                _loginManager.LookUpData = await B2BServiceManager.GetLookups();


                // Each lookup entry maps DisplayText to ItemName, which is shown and later sent as
                // TextAr, and Text to EngText, which is later sent as Text.
                foreach (var item in _loginManager.LookUpData.Industry)
                {
                    IndustryTypes.Add(new Matrixx20PickerItem
                    {
                        ItemName = item.DisplayText,
                        Id = item.Id,
                        EngText = item.Text
                    });
                }

                foreach (var item in _loginManager.LookUpData.Corporate)
                {
                    CompanyClasses.Add(new Matrixx20PickerItem
                    {
                        ItemName = item.DisplayText,
                        Id = item.Id,
                        EngText = item.Text
                    });
                }

                foreach (var item in _loginManager.LookUpData.Segment)
                {
                    Segments.Add(new Matrixx20PickerItem
                    {
                        ItemName = item.DisplayText,
                        Id = item.Id,
                        EngText = item.Text
                    });
                }

                // Preselects the last segment. With an empty segment lookup this is null, yet the
                // setter still marks the segment as selected.
                SelectedSegment = Segments.LastOrDefault();
                RaisePropertyChanged(() => SelectedSegment);
                // dataLoaded is set only after the lookups load, so a failed lookup is tried again
                // on the next call.
                dataLoaded = true;


            }
            catch (RequestError err)
            {
                // Both failure kinds show the same generic message here and leave dataLoaded
                // false, so the next call retries. The finally block still runs after these
                // returns.
                base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                return;
            }
            catch (Exception ex)
            {
                base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                return;
            }
            finally
            {
                // These notifications and the loading reset run on success and on failure alike.
                RaisePropertyChanged(() => IndustryTypes);
                RaisePropertyChanged(() => CompanyClasses);
                RaisePropertyChanged(() => Segments);
                IsLoading = false;
                RaisePropertyChanged(() => TotalNoOfSteps);
                RaisePropertyChanged(() => CurrentStep);

            }
        }

        /// <summary>
        /// Fills every label, placeholder and button text from the current language. Placeholders
        /// written here are later replaced by item names whenever a selection is made.
        /// </summary>
        void LoadLabels()
        {
            Title = _languageManager.Language.Title.CreateCompanyProfileTitle;
            RequiredLabel = _languageManager.Language.Label.Required;
            CompanyNameLabel = _languageManager.Language.Label.CompanyName;
            CompanyRegistartionNumberLabel = _languageManager.Language.Label.CompanyRegistartionNumber;
            CRNExpiryDateLabel = _languageManager.Language.Label.CRNExpiryDate;
            IndustryTypeLabel = _languageManager.Language.Label.IndustryType;
            CompanyClassLabel = _languageManager.Language.Label.CompanyClass;
            SegmentLabel = _languageManager.Language.Label.Segment;


            CompanyNameHolderText = _languageManager.Language.Placeholder.CompanyNameHolderText;
            CompanyRegistrationNumberHolderText = _languageManager.Language.Placeholder.CompanyRegistartionNumberHolderText;
            CRNExpiryHolderText = _languageManager.Language.Placeholder.CRNExpiryDateHolderText;
            IndustryTypeHolderText = _languageManager.Language.Placeholder.IndustryTypeHolderText;
            CompanyClassHolderText = _languageManager.Language.Placeholder.CompanyClassHolderText;
            SegmentsHolderText = _languageManager.Language.Placeholder.SegmentsHolderText;

            NextButtonText = _languageManager.Language.BtnLabel.Next;

            OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
            CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;

        }




        /// <summary>
        /// Registers rules on the shared Validator; base.ValidateModel in NextCommand evaluates
        /// them. Several rules on one property each add their own message.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();

            try
            {
                Validator.AddRule(() => CompanyName,
                    () => RuleResult.Assert(ValidateFields.IsEmpty(CompanyName) == false, _languageManager.Language.Error.ValidationInvalidCompanyName));

                // Company names are checked with the same character rule used for first and last
                // names.
                Validator.AddRule(() => CompanyName,
                    () => RuleResult.Assert(ValidateFields.FirstNameAndLastNameValidation(CompanyName), _languageManager.Language.Error.ValidationAlphabetCompanyName));

                // Length caps are 40 for the company name and 15 for the registration number, as
                // passed to IsMaxLengthReached.
                Validator.AddRule(() => CompanyName,
                    () => RuleResult.Assert(ValidateFields.IsMaxLengthReached(CompanyName, 40) == false, _languageManager.Language.Error.ValidationCompanyNameLength));

                Validator.AddRule(() => CompanyRegistrationNumber,
                    () => RuleResult.Assert(ValidateFields.IsEmpty(CompanyRegistrationNumber) == false, _languageManager.Language.Error.ValidationInvalidCompanyRegistrationNumber));

                Validator.AddRule(() => CompanyRegistrationNumber,
                    () => RuleResult.Assert(ValidateFields.B2BCompanyRegistrationNumber(CompanyRegistrationNumber), _languageManager.Language.Error.CRNInValidCharacters));

                Validator.AddRule(() => CompanyRegistrationNumber,
                    () => RuleResult.Assert(ValidateFields.IsMaxLengthReached(CompanyRegistrationNumber, 15) == false, _languageManager.Language.Error.ValidationCRNLength));

                // The unset MinValue date is passed to this check unchanged when no date has been
                // picked.
                Validator.AddRule(() => CRNExpiryDate,
                    () => RuleResult.Assert(ValidateFields.DateIsGreaterThanToday(CRNExpiryDate), _languageManager.Language.Error.ValidationInvalidCRNExpiryDate));

                // The selection rules test that the chosen item has a non-empty name and, for
                // industry and company class, that it is not the placeholder at index 0.
                Validator.AddRule(() => SelectedIndustry,
                    () => RuleResult.Assert(ValidateFields.IsEmpty(SelectedIndustry?.ItemName) == false && !ReferenceEquals(SelectedIndustry, IndustryTypes?.FirstOrDefault()), _languageManager.Language.Error.ValidationInvalidIndustryType));

                Validator.AddRule(() => SelectedCompanyClass,
                    () => RuleResult.Assert(ValidateFields.IsEmpty(SelectedCompanyClass?.ItemName) == false && !ReferenceEquals(SelectedCompanyClass, CompanyClasses?.FirstOrDefault()), _languageManager.Language.Error.ValidationInvalidCompanyClass));

                // The segment rule has no placeholder check, because the segment list has no
                // placeholder item.
                Validator.AddRule(() => SelectedSegment,
                    () => RuleResult.Assert(ValidateFields.IsEmpty(SelectedSegment?.ItemName) == false, _languageManager.Language.Error.ValidationInvalidSegment));


            }
            catch (Exception ex)
            {
                string fff = ex.Message;
            }

        }

        /// <summary>
        /// Nulls the collections and selections after the base cleanup and clears both flags, so
        /// the next LoadDataAsync reloads labels, lookups and rules. The selection setters still
        /// mark each picker as selected and set its holder text to null.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            CRNExpiryDate = DateTime.MinValue;
            IndustryTypes = null;
            SelectedIndustry = null;
            CompanyClasses = null;
            SelectedCompanyClass = null;
            Segments = null;
            SelectedSegment = null;
            CompanyName = String.Empty;
            CompanyRegistrationNumber = String.Empty;
            dataLoaded = false;
            rulesAdded = false;
        }

        /// <summary>
        /// Unlike Cleanup, this leaves empty collections and empty items rather than nulls and
        /// skips the base cleanup. An empty item fails its selection rule because its name is
        /// empty.
        /// </summary>
        public void Clean()
        {
            CRNExpiryDate = DateTime.MinValue;
            IndustryTypes = new FastObservableCollection<Matrixx20PickerItem>();
            SelectedIndustry = new Matrixx20PickerItem();
            CompanyClasses = new FastObservableCollection<Matrixx20PickerItem>();
            SelectedCompanyClass = new Matrixx20PickerItem();
            Segments = new FastObservableCollection<Matrixx20PickerItem>();
            SelectedSegment = new Matrixx20PickerItem();
            CompanyName = String.Empty;
            CompanyRegistrationNumber = String.Empty;
            dataLoaded = false;
            rulesAdded = false;
        }


        public RelayCommand NextCommand { get; private set; }
        /// <summary>
        /// The command runs in this order: local rules, then the server check, then the save model
        /// and navigation. A failure at any stage stops the later ones.
        /// </summary>
        private RelayCommand GoToNextPage()
        {
            return new RelayCommand(async () =>
            {
                if (await base.ValidateModel())
                {
                    // Reached only after all local rules pass, so the service is never called with
                    // an empty or over-long number.
                    var crnValidationState = await ValidateCompanyRegistrationNumber();


                    IsValidCRN = crnValidationState;



                    if (IsValidCRN)
                    {

                        // The expiry date keeps only its date part, formatted with the invariant
                        // culture, and gets a fixed noon time and +05:30 offset appended. Each
                        // selection is sent with EngText as Text and the displayed name as TextAr.
                        // The contact fields come from the active user, not from this page.
                        var companyDetails = new CompanySaveModel
                        {
                            CompanyName = CompanyName,
                            CrnNumber = CompanyRegistrationNumber,
                            ExpiryDate = CRNExpiryDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "T12:00:00.000+05:30",
                            IndustryType = new Data
                            {
                                Text = SelectedIndustry.EngText,
                                TextAr = SelectedIndustry.ItemName,
                                Id = SelectedIndustry.Id,
                                Other = SelectedIndustry.Other
                            },
                            CompanyClass = new Data
                            {
                                Text = SelectedCompanyClass.EngText,
                                TextAr = SelectedCompanyClass.ItemName,
                                Id = SelectedCompanyClass.Id,
                                Other = SelectedCompanyClass.Other
                            },
                            Segment = new Data
                            {
                                Text = SelectedSegment.EngText,
                                TextAr = SelectedSegment.ItemName,
                                Id = SelectedSegment.Id,
                                Other = SelectedSegment.Other
                            },
                            FirstName = UserManager.Instance.ActiveUser.FirstName,
                            LastName = UserManager.Instance.ActiveUser.LastName,
                            Email = UserManager.Instance.ActiveUser.Email,
                            MobileNumber = UserManager.Instance.ActiveUser.Msisdn
                        }
                        ;


                        // Later pages read the company details and registration number from the
                        // shared login manager, so these must be set before navigating.
                        _loginManager.CompanyDetails = companyDetails;
                        _loginManager.CRNNumber = CompanyRegistrationNumber;

                        NavigateTo("CompanyAddressView", NavigationStackMode.NORMAL);
                    }
                    else
                    {
                        // Reached both when the server reports the number as available and after a
                        // failed request, which has already shown its own alert.
                        ShowError("CompanyRegistrationNumber", _languageManager.Language.Error.InvalidCRN);
                    }

                }
            });

        }
    }

}
