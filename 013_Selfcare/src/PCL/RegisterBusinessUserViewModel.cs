/*
 * Backs the business-user registration screen. It exposes localized labels, a title picker and the
 * form fields as change-notifying properties, checks them with MvvmValidation rules and sends the
 * new account to B2BServiceManager. The constructor wires the commands and an empty validator.
 * LoadDataAsync must then run to fill the labels, build the title list and register the rules.
 * NextCommand validates and then calls CreateUser, which stores the created account on the shared
 * IB2BLoginManager, requests a verification email and an OTP, clears the form and navigates to
 * VerifyCredentialsView. Errors at each step appear as alert dialogs instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using MvvmValidation;
using Selfcare.B2B.BL.Manager;
using Selfcare.B2B.DAL.Models;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.PCL.XamarinUtils.Patterns;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Registers itself with B2BNavigationSteps as step 1 in its constructor. It keeps the entered
    /// values only until Clean runs after a successful registration.
    /// </summary>
    public class RegisterBusinessUserViewModel : B2BBaseNavigationViewModel, IB2BBaseSteps
    {

        /// <summary>
        /// Sets up navigation-bar flags, commands and an empty form. The last few assignments must
        /// keep their order because the SelectedTitle setter has side effects that the lines after
        /// it undo.
        /// </summary>
        public RegisterBusinessUserViewModel()
        {
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            IsToHideBackButton = true;
            // Derived from the back-button flag, so close is shown whenever back is hidden. With
            // these values, back, chat and cart are hidden while close and help are shown.
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = !IsToHideChatButton;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            // Records this view model as page 1 in the shared B2BNavigationSteps singleton at
            // construction time, before any data is loaded.
            Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, 1);
            Titles = new FastObservableCollection<Matrixx20PickerItem>();
            NextCommand = CreateNextCommand();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
            IAgreeClickCommand = CreateIAgreeClickCommand();

            Validator = new ValidationHelper();
            FormFields = new Dictionary<string, IFormField>();
            // No rules are registered until LoadDataAsync calls AddValidationRules. ValidateAll
            // therefore passes here and Errors starts as an empty list, which NextCommand clears
            // before each attempt.
            Errors = Validator.ValidateAll().ErrorList;
            // The SelectedTitle setter sets TitleHasBeenSelected to true and copies this blank
            // item's ItemName into TitleHolderText. The two lines below run afterwards to reset
            // both values, so they must stay after this one.
            SelectedTitle = new Matrixx20PickerItem();
            TitleHasBeenSelected = false;
            TitleHolderText = string.Empty;
        }

        /// <summary>
        /// Order matters here: loadLables must run before the title list is built, because the
        /// first picker entry takes its name from TitleHolderText, which loadLables sets.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            loadLables();

            // Titles has just been replaced with an empty collection, so the Count check is true
            // on every load. The list is therefore rebuilt from scratch each time, with no entries
            // left over from an earlier load.
            Titles = new FastObservableCollection<Matrixx20PickerItem>();
            if (Titles.Count == 0)
            {
                // Entry 0 is the prompt entry, named with the current TitleHolderText, so it
                // displays the localized placeholder. The four entries after it are the selectable
                // titles from the language file.
                Titles.Insert(0, new Matrixx20PickerItem { ItemName = TitleHolderText });
                Titles.Add(new Matrixx20PickerItem { ItemName = _languageManager.Language.SpinnerTitles.Mr });
                Titles.Add(new Matrixx20PickerItem { ItemName = _languageManager.Language.SpinnerTitles.Ms });
                Titles.Add(new Matrixx20PickerItem { ItemName = _languageManager.Language.SpinnerTitles.Mrs });
                Titles.Add(new Matrixx20PickerItem { ItemName = _languageManager.Language.SpinnerTitles.Dr });
            }

            // Rules are added after the labels load. The error texts are read from
            // _languageManager inside each rule's lambda, so they come from the language active
            // when validation runs, not when the rule was added.
            AddValidationRules();
        }

        protected override void AddValidationRules()
        {
            // Each rule is keyed by a property expression, so the validator can attach a failure
            // to that property. Email and mobile number each have a single rule that combines
            // format and presence in one ValidateFields call.
            Validator.AddRule(() => Email, () => RuleResult.Assert(ValidateFields.MandatoryEmailIsValid(Email), _languageManager.Language.Error.ValidationInvalidEmail));
            Validator.AddRule(() => MobileNumber, () => RuleResult.Assert(ValidateFields.B2BPhoneNumberValidation(MobileNumber), _languageManager.Language.Error.B2BValidationInvalidPhoneNumber));

            // Uses the non-short-circuit &, so both checks always run. The rule passes only when
            // Password is non-empty and MandatoryPasswordIsComplexEnough accepts it; otherwise the
            // single empty-password message is shown for either failure.
            Validator.AddRule(() => Password,
                          () => RuleResult.Assert(!ValidateFields.IsEmpty(Password) & ValidateFields.MandatoryPasswordIsComplexEnough(Password), _languageManager.Language.Error.B2BValidationInvalidEmptyPassword));
            // The confirmation must be non-empty and match Password through
            // ValidateFields.PasswordMatch. The rule reads Password when it executes, so it
            // compares against the latest typed password.
            Validator.AddRule(() => ReEnterpassword,
                () => RuleResult.Assert(!ValidateFields.IsEmpty(ReEnterpassword) & ValidateFields.PasswordMatch(Password, ReEnterpassword), _languageManager.Language.Error.B2BValidationInvalidConfirmPassword));

            // FirstName has two separate rules, for format or emptiness and for length. Each can
            // fail on its own with its own message, for example a valid name that trips the
            // 40-character check yields only the generic ValidationInvalid text.
            Validator.AddRule(() => FirstName,
                () => RuleResult.Assert(ValidateFields.FirstNameAndLastNameValidation(FirstName) && !ValidateFields.IsEmpty(FirstName), _languageManager.Language.Error.ValidationInvalidFirstName));
            Validator.AddRule(() => FirstName,
                () => RuleResult.Assert(!ValidateFields.IsMaxLengthReached(FirstName,40), _languageManager.Language.Error.ValidationInvalid));

            // LastName mirrors the FirstName pair: one rule for format and non-emptiness, and one
            // that fails when IsMaxLengthReached reports the 40-character limit.
            Validator.AddRule(() => LastName,
                () => RuleResult.Assert(ValidateFields.FirstNameAndLastNameValidation(LastName) && !ValidateFields.IsEmpty(LastName), _languageManager.Language.Error.ValidationInvalidLastName));
            Validator.AddRule(() => LastName,
                () => RuleResult.Assert(!ValidateFields.IsMaxLengthReached(LastName, 40), _languageManager.Language.Error.ValidationInvalid));
            // Checks only the ItemName of whatever item is selected. It fails when
            // ValidateFields.IsEmpty reports that name as empty, which covers the blank item that
            // the constructor and Clean assign.
            Validator.AddRule(() => SelectedTitle, () =>
                RuleResult.Assert(!ValidateFields.IsEmpty(SelectedTitle.ItemName),
                    _languageManager.Language.Error.ValidationInvalidTitle));
            // Passes only while TermsAndConditionsAgreed is true. IAgreeClickCommand flips that
            // flag, so an even number of taps leaves this rule failing.
            Validator.AddRule(() => TermsAndConditionsAgreed,
                () => RuleResult.Assert(TermsAndConditionsAgreed, _languageManager.Language.Error.ValidationInvalidTermsAndConditions));
        }

        /// <summary>
        /// Copies every screen string from the current language. Because LoadDataAsync calls it on
        /// each load, the labels follow a language change the next time the page loads.
        /// </summary>
        void loadLables()
        {
            Title = _languageManager.Language.Title.RegisterBusinessUser;
            SelectTitleLabel = _languageManager.Language.Label.SelectTitleLabel;
            RequiredLabel = _languageManager.Language.Label.Required;
            TitleLabel = _languageManager.Language.Label.UserTitle;
            FirstNameLabel = _languageManager.Language.Label.FirstName;
            LastNameLabel = _languageManager.Language.Label.LastName;
            EmailLabel = _languageManager.Language.Label.Email;
            MobileNumberLabel = _languageManager.Language.Label.MobileNumber;
            UserNameLabel = _languageManager.Language.Label.UserName;
            PasswordLabel = _languageManager.Language.Label.Password;
            NoteLabel = _languageManager.Language.Label.Note;
            ReEnterPasswordLabel = _languageManager.Language.Label.ReEnterPassword;
            IAgreeWithTermsLabel = _languageManager.Language.Label.IAgreeToTheTermsLabel;
            TermsAndConditionsLabel = _languageManager.Language.Label.RegisterTermsAndConditions;
            // Writes the backing field directly instead of the property, so no change notification
            // is raised for TitleHolderText here. The value is still read by LoadDataAsync when it
            // names the first picker entry.
            _titleHolderText = _languageManager.Language.Placeholder.TitleDefaultSelect;
            FirstNameHolderText = _languageManager.Language.Placeholder.FirstNameHolderText;
            LastNameHolderText = _languageManager.Language.Placeholder.LastNameHolderText;
            EmailHolderText = _languageManager.Language.Placeholder.EmailHolderText;
            MobileNumberHolderText = _languageManager.Language.Placeholder.MobileNumberHolderText;
            PasswordHolderText = _languageManager.Language.Placeholder.PasswordHolderText;
            ReEnterPasswordHolderText = _languageManager.Language.Placeholder.ReEnterPasswordHolderText;
            PasswordHintText = _languageManager.Language.Label.PasswordHintText;
            NextButtonText = _languageManager.Language.BtnLabel.Next;
        }


        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                Set(() => Title, ref _title, value);
            }
        }

        private string _titleHolderText;
        public string TitleHolderText
        {
            get
            {
                return _titleHolderText;
            }
            set
            {
                Set(() => TitleHolderText, ref _titleHolderText, value);
            }
        }

        private string _selectTitleLabel;
        public string SelectTitleLabel
        {
            get
            {
                return _selectTitleLabel;
            }
            set
            {
                Set(() => SelectTitleLabel, ref _selectTitleLabel, value);
            }
        }

        private string _requiredLabel;
        public string RequiredLabel
        {
            get
            {
                return _requiredLabel;
            }
            set
            {
                Set(() => RequiredLabel, ref _requiredLabel, value);
            }
        }

        private string _titleLabel;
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

        private string _firstNameLabel;
        public string FirstNameLabel
        {
            get
            {
                return _firstNameLabel;
            }
            set
            {
                Set(() => FirstNameLabel, ref _firstNameLabel, value);
            }
        }

        private string _lastNameLabel;
        public string LastNameLabel
        {
            get
            {
                return _lastNameLabel;
            }
            set
            {
                Set(() => LastNameLabel, ref _lastNameLabel, value);
            }
        }

        private string _userNameLabel;
        public string UserNameLabel
        {
            get
            {
                return _userNameLabel;
            }
            set
            {
                Set(() => UserNameLabel, ref _userNameLabel, value);
            }
        }

        private string _mobileNumberLabel;
        public string MobileNumberLabel
        {
            get
            {
                return _mobileNumberLabel;
            }
            set
            {
                Set(() => MobileNumberLabel, ref _mobileNumberLabel, value);
            }
        }

        /// <summary>
        /// Starts with a fixed default code string. CreateUser sends MobileNumber on its own and
        /// does not read this property.
        /// </summary>
        private string _mobileISDCode = "+968";
        public string MobileISDCode
        {
            get
            {
                return _mobileISDCode;
            }
            set
            {
                Set(() => MobileISDCode, ref _mobileISDCode, value);
            }
        }

        private string _firstNameHolderText;
        public string FirstNameHolderText
        {
            get
            {
                return _firstNameHolderText;
            }
            set
            {
                Set(() => FirstNameHolderText, ref _firstNameHolderText, value);
            }
        }

        private string _lastNameHolderText;
        public string LastNameHolderText
        {
            get
            {
                return _lastNameHolderText;
            }
            set
            {
                Set(() => LastNameHolderText, ref _lastNameHolderText, value);
            }
        }

        private string _mobileNumberHolderText;
        public string MobileNumberHolderText
        {
            get
            {
                return _mobileNumberHolderText;
            }
            set
            {
                Set(() => MobileNumberHolderText, ref _mobileNumberHolderText, value);
            }
        }

        private string _emailLabel;
        public string EmailLabel
        {
            get
            {
                return _emailLabel;
            }
            set
            {
                Set(() => EmailLabel, ref _emailLabel, value);
            }
        }

        private string _emailHolderText;
        public string EmailHolderText
        {
            get
            {
                return _emailHolderText;
            }
            set
            {
                Set(() => EmailHolderText, ref _emailHolderText, value);
            }
        }

        private string _passwordLabel;
        public string PasswordLabel
        {
            get
            {
                return _passwordLabel;
            }
            set
            {
                Set(() => PasswordLabel, ref _passwordLabel, value);
            }
        }

        private string _noteLabel;
        public string NoteLabel
        {
            get
            {
                return _noteLabel;
            }
            set
            {
                Set(() => NoteLabel, ref _noteLabel, value);
            }
        }

        private string _passwordHolderText;
        public string PasswordHolderText
        {
            get
            {
                return _passwordHolderText;
            }
            set
            {
                Set(() => PasswordHolderText, ref _passwordHolderText, value);
            }
        }

        private string _reEnterPasswordLabel;
        public string ReEnterPasswordLabel
        {
            get
            {
                return _reEnterPasswordLabel;
            }
            set
            {
                Set(() => ReEnterPasswordLabel, ref _reEnterPasswordLabel, value);
            }
        }

        private string _reEnterPasswordHolderText;
        public string ReEnterPasswordHolderText
        {
            get
            {
                return _reEnterPasswordHolderText;
            }
            set
            {
                Set(() => ReEnterPasswordHolderText, ref _reEnterPasswordHolderText, value);
            }
        }

        private string _passwordHintText;
        public string PasswordHintText
        {
            get
            {
                return _passwordHintText;
            }
            set
            {
                Set(() => PasswordHintText, ref _passwordHintText, value);
            }
        }

        private string _termsAndConditionsLabel;
        public string TermsAndConditionsLabel
        {
            get
            {
                return _termsAndConditionsLabel;
            }
            set
            {
                Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value);
            }
        }

        private string _iAgreeWithTermsLabel;
        public string IAgreeWithTermsLabel
        {
            get
            {
                return _iAgreeWithTermsLabel;
            }
            set
            {
                Set(() => IAgreeWithTermsLabel, ref _iAgreeWithTermsLabel, value);
            }
        }

        /// <summary>
        /// Bound picker source. Clean replaces it with an empty collection, and LoadDataAsync fills
        /// it again with the prompt entry plus four titles.
        /// </summary>
        private FastObservableCollection<Matrixx20PickerItem> _titles;
        public FastObservableCollection<Matrixx20PickerItem> Titles
        {
            get
            {
                return _titles;
            }
            set
            {
                Set(() => Titles, ref _titles, value);
            }
        }

        private Matrixx20PickerItem _selectedTitle;
        public Matrixx20PickerItem SelectedTitle
        {
            get
            {
                return _selectedTitle;
            }
            // The Set return value is ignored, so the side effects below run on every assignment,
            // even when the same item is assigned again.
            set
            {
                Set(() => SelectedTitle, ref _selectedTitle, value);
                // Marks a title as chosen on any assignment, including the blank items assigned by
                // the constructor and Clean. That is why the constructor resets this flag
                // afterwards.
                TitleHasBeenSelected = true;
                // Reads the field after Set has stored value, so the picker text becomes the
                // chosen item's name. For example, choosing the Mr entry shows the localized Mr
                // string.
                TitleHolderText = _selectedTitle.ItemName;
            }
        }

        protected bool _titleHasBeenSelected;
        public bool TitleHasBeenSelected
        {
            get
            {
                return _titleHasBeenSelected;
            }
            set
            {
                Set(() => TitleHasBeenSelected, ref _titleHasBeenSelected, value);
            }
        }

        private string _firstName;
        public string FirstName
        {
            get
            {
                return _firstName;
            }
            set
            {
                Set(() => FirstName, ref _firstName, value);
            }
        }

        private string _lastName;
        public string LastName
        {
            get
            {
                return _lastName;
            }
            set
            {
                Set(() => LastName, ref _lastName, value);
            }
        }

        private string _userName;
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                Set(() => UserName, ref _userName, value);
            }
        }

        private string _mobileNumber;
        public string MobileNumber
        {
            get
            {
                return _mobileNumber;
            }
            set
            {
                Set(() => MobileNumber, ref _mobileNumber, value);
            }
        }

        private string _email;
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                Set(() => Email, ref _email, value);
            }
        }

        private string _password;
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                Set(() => Password, ref _password, value);
            }
        }

        private string _reEnterpassword;
        public string ReEnterpassword
        {
            get
            {
                return _reEnterpassword;
            }
            set
            {
                Set(() => ReEnterpassword, ref _reEnterpassword, value);
            }
        }

        private bool _termsAndConditionsAgreed;
        public bool TermsAndConditionsAgreed
        {
            get
            {
                return _termsAndConditionsAgreed;
            }
            set
            {
                Set(() => TermsAndConditionsAgreed, ref _termsAndConditionsAgreed, value);
            }
        }

        private string _nextButtonText;
        public string NextButtonText
        {
            get
            {
                return _nextButtonText;
            }
            set
            {
                Set(() => NextButtonText, ref _nextButtonText, value);
            }
        }

        /// <summary>
        /// Remains null until IAgreeClickCommand first runs. After that it holds one of two fixed
        /// color strings, depending on the agreement flag.
        /// </summary>
        private string _confirmButtonColor;
        public string ConfirmButtonColor
        {
            get
            {
                return _confirmButtonColor;
            }
            set
            {
                Set(() => ConfirmButtonColor, ref _confirmButtonColor, value);
            }
        }

        public RelayCommand NextCommand { get; private set; }
        private RelayCommand CreateNextCommand()
        {
            // The async lambda runs as a fire-and-forget handler, so nothing awaits it. CreateUser
            // catches its own exceptions for that reason.
            return new RelayCommand(async () =>
            {
                // Clears messages from the previous attempt first, so only the results of this
                // validation remain visible.
                Errors.Clear();
                // ValidateModel comes from the base class and decides whether registration
                // proceeds. CreateUser is skipped entirely when it returns false.
                if (await ValidateModel())
                {
                    await CreateUser();
                }
            });
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {
                // Only opens the terms dialog through the base-class method; it does not change
                // the agreement flag.
                ShowTermsAndConditionsWebDialog();
            });
        }

        public RelayCommand IAgreeClickCommand { get; private set; }
        private RelayCommand CreateIAgreeClickCommand()
        {
            return new RelayCommand(() =>
            {
                // Each tap inverts the flag. ConfirmButtonColor then takes the first color string
                // when the flag is true and the second when it is false.
                TermsAndConditionsAgreed = !TermsAndConditionsAgreed;
                ConfirmButtonColor = TermsAndConditionsAgreed ? "#ED1C24" : "#B4B3B3";
            });
        }

        /// <summary>
        /// Builds the payload, calls the service and handles three outcomes: success, a rejected
        /// response and a thrown error. On success it runs the follow-up calls, clears the form and
        /// navigates.
        /// </summary>
        private async Task CreateUser()
        {
            try
            {
                // Milliseconds since the Unix epoch in UTC. The cast truncates the fraction, so
                // 1.5004 seconds after the epoch gives 1500.
                var currentMilliseconds = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;

                // The customer type is the numeric enum value written as decimal text, not the
                // enum name. Any locale other than ENGLISH is sent as "ARABIC".
                var registerBusinessUser = new RegisterBusinessUser
                {
                    CreationDate = currentMilliseconds,
                    FirstName = FirstName,
                    LastName = LastName,
                    CustomerType = ((int)Selfcare.BL.Enum.UserType.ENTERPRISE).ToString(),
                    Email = Email,
                    Language = SettingsManager.Locale == ENGLISH ? "ENGLISH" : "ARABIC",
                    MobileNumber = MobileNumber,
                    Password = Password,
                    Title = SelectedTitle.ItemName
                };

                // IsLoading wraps only the service call. If the call throws, the catch blocks
                // reset it to false.
                IsLoading = true;
                var response = await B2BServiceManager.CreateEnterpriseUser(registerBusinessUser);
                IsLoading = false;

                // Null login details mean the service rejected the request. The server's
                // ResponseMessage is shown and nothing is stored, so the form keeps its values for
                // another attempt.
                if (response.UserLoginDetails == null)
                {
                    DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, response.ResponseMessage);
                    return;
                }

                // These must be set before the next two calls, because SendVerificationEmail and
                // GenerateOTP read the created account from _loginManager.
                _loginManager.CreatedUserDetails = response.UserLoginDetails;
                _loginManager.Password = Password;
                // Both helpers catch their own errors and only show an alert. A failed email or
                // OTP request therefore does not stop the Clean and navigation steps that follow.
                await SendVerificationEmail();
                await GenerateOTP();

                // Wipes the entered values, including Password, which has already been copied to
                // _loginManager.
                Clean();
                NavigateTo("VerifyCredentialsView", NavigationStackMode.NORMAL);
            }
            catch (RequestError e)
            {
                IsLoading = false;
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null,  _languageManager.Language.Error.SomethingWentWrong);
            }
        }
        /// <summary>
        /// Requests a verification email for the UserId of the account that CreateUser stored on
        /// _loginManager. It must run after that assignment.
        /// </summary>
        private async Task SendVerificationEmail()
        {
            try
            {
                IsLoading = true;
                var createdUser = _loginManager.CreatedUserDetails;
                await B2BServiceManager.SendVerificationEmail(new EmailVerificationModel { UserId = createdUser._UserInfo.UserId });
                IsLoading = false;
            }
            catch (RequestError e)
            {
                IsLoading = false;
               DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
        }

        /// <summary>
        /// Requests an OTP for the new account's number. IsLoading is reset on every path,
        /// including errors.
        /// </summary>
        private async Task GenerateOTP()
        {
            try
            {
                IsLoading = true;
                var createdUser = _loginManager.CreatedUserDetails;
                // AlternateNumber wins whenever it is not null, even if it is empty. Otherwise the
                // primary subscription's Msisdn is used, or null when there is no primary
                // subscription.
                var msisdn = createdUser._UserInfo.AlternateNumber ?? createdUser.PrimarySubscription?.Msisdn;
                await UserManager.GenerateOTPMatrix20(msisdn);
                IsLoading = false;
            }
            catch (RequestError e)
            {
                IsLoading = false;
               DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
        }

        /// <summary>
        /// Resets the form after a successful registration. TermsAndConditionsAgreed goes back to
        /// false, but ConfirmButtonColor keeps its last value.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
            // Because of the setter, TitleHasBeenSelected ends up true after this line, and
            // TitleHolderText becomes this new item's ItemName.
            SelectedTitle = new Matrixx20PickerItem();
            MobileNumber = string.Empty;
            Email = string.Empty;
            Password = string.Empty;
            ReEnterpassword = string.Empty;
            UserName = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            TermsAndConditionsAgreed = false;
            // Leaves the picker empty until LoadDataAsync runs again and rebuilds the entries.
            Titles = new FastObservableCollection<Matrixx20PickerItem>();
        }

        /// <summary>
        /// Resolved from SimpleIoc in the constructor. CreateUser stores the created account and
        /// password here, and SendVerificationEmail and GenerateOTP read the account back from it.
        /// </summary>
        private IB2BLoginManager _loginManager;
    }
}
