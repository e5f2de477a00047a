/*
 * Drives the screen shown once a company registration succeeds. The constructor resolves the B2B
 * login manager from the MvvmLight IoC container, sets up the navigation bar, builds NextCommand
 * and registers the instance as the registration flow's Success step. LoadDataAsync fills the
 * bound texts from the language manager, the login manager's registration status and order ID, and
 * the active user's email. NextCommand logs in with the newly created user's name and the login
 * manager's password. The two callbacks clear the loading flags, then either store the CRN and
 * open the registration status view or show an error alert.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Forms;

namespace Selfcare.PCL
{
    public class CompanyRegistrationSuccessViewModel : B2BBaseNavigationViewModel , IB2BBaseSteps
    {
        public CompanyRegistrationSuccessViewModel()
        {
            _loginManager = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IB2BLoginManager>();

            IsToHideBackButton = true;
            // Derived from the back-button flag, so with back hidden (true) the close button is
            // shown (false).
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = true;

            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            // The command reads _loginManager only when it runs, so building it here before
            // LoadDataAsync has filled any state is fine.
            NextCommand = GoToNextPage();

            B2BNavigationSteps.Instance.SetCurrentPage(this, (int)B2BNavigationSteps.CompanyRegistration.Success);
        }

        #region methods

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            EmailSentText = _languageManager.Language.Label.EmailSentLabel;

            HomePageButtonText = _languageManager.Language.BtnLabel.ProceedBtn;

            // Only ever set to true here, so a previous true value is not reset when the status
            // differs.
            if (_loginManager.CompanyRegistartionStatus == CompanyRegistartionStatus.MissingDocument)
            {
                IsAfterResubmitMode = true;
            }
            // Copied before the texts below use it for the format argument and the CRN fallback.
            CAS_REGISTRATION_ORDERID = _loginManager.CAS_REGISTRATION_ORDERID;

            var user = UserManager.Instance.ActiveUser;
            // The user's email is prefixed with the language's LineBreak special character, not
            // shown alone; this needs a non-null ActiveUser.
            Email = _languageManager.Language.SpecialChar.LineBreak + user.Email;
            CongratsText = _languageManager.Language.Label.CongratsLabel;
            // Reads the backing field, which already reflects the resubmit check above.
            if (_isAfterResubmitMode)
            {
                // The order ID fills the placeholder in the update label; a null ID gives an empty
                // substitution.
                RegistrationSuccessText = string.Format(_languageManager.Language.Label.RegsitrationUpdateSuccessLabel, CAS_REGISTRATION_ORDERID);
            }
            else
            {
                RegistrationSuccessText = _languageManager.Language.Label.RegsitrationSuccessLabel;
            }
            // An order ID such as "123" is shown as is, while null or an empty string falls back
            // to the generic CRN label.
            CRNNumberText = !string.IsNullOrEmpty(CAS_REGISTRATION_ORDERID) ? CAS_REGISTRATION_ORDERID : _languageManager.Language.Label.CRNNumberLabel;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the login manager's order ID as it was when LoadDataAsync ran.
        /// </summary>
        private string CAS_REGISTRATION_ORDERID;
        private IB2BLoginManager _loginManager;
        private bool _isAfterResubmitMode;

        public bool IsAfterResubmitMode
        {
            get { return _isAfterResubmitMode; }
            set
            {
                Set(() => IsAfterResubmitMode, ref _isAfterResubmitMode, value);
            }
        }

        private string _congratsText;
        public string CongratsText
        {
            get { return _congratsText; }
            set
            {
                Set(() => CongratsText, ref _congratsText, value);
            }
        }

        private string _registrationSuccessText;
        public string RegistrationSuccessText
        {
            get { return _registrationSuccessText; }
            set
            {
                Set(() => RegistrationSuccessText, ref _registrationSuccessText, value);
            }
        }

        private string _crnNumberText;
        public string CRNNumberText
        {
            get { return _crnNumberText; }
            set
            {
                Set(() => CRNNumberText, ref _crnNumberText, value);
            }
        }

        #region Labels

        private string _emailSentText;
        public string EmailSentText
        {
            get { return _emailSentText; }
            set
            {
                Set(() => EmailSentText, ref _emailSentText, value);
            }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                Set(() => Email, ref _email, value);
            }
        }

        private string _homePageButtonText;
        public string HomePageButtonText
        {
            get { return _homePageButtonText; }
            set
            {
                Set(() => HomePageButtonText, ref _homePageButtonText, value);
            }
        }

        #endregion Labels

        #endregion

        #region Command methods

        public RelayCommand NextCommand { get; private set; }

        private RelayCommand GoToNextPage()
        {
            // Any exception thrown while preparing the login is caught here, which clears the
            // loading flag set below and shows an alert.
            return new RelayCommand(() =>
            {
                try
                {
                    IsLoading = true;
                    UserLoginDetails createdUser = _loginManager.CreatedUserDetails;
                    if (UserManager.Instance.ActiveUser != null)
                    {
                        // The active user's stored password is reused only when none is held and
                        // the active user is the created user, compared case-insensitively, so
                        // "Acme" matches "acme".
                        if (string.IsNullOrWhiteSpace(_loginManager.Password) && UserManager.Instance.ActiveUser.UserName.Equals(createdUser._UserInfo.UserName, StringComparison.OrdinalIgnoreCase))
                        {
                            _loginManager.Password = UserManager.Instance.ActiveUser.GetPassword();
                        }
                    }
                    // Logs in with the standard login type and the created user's name, so
                    // createdUser must not be null. The outcome arrives through OnLoginSuccessful
                    // or OnLoginFailure, and these are what clear IsLoading on that path.
                    Selfcare.BL.EntityManager.LoginManager.Login(new Selfcare.BL.Models.LoginRequest(Selfcare.BL.Models.LoginType.STANDARD, Selfcare.BL.Enum.LoginTypeDetail.Standard, true, createdUser._UserInfo.UserName, _loginManager.Password), new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure), null);
                }
                catch(Exception e)
                {
                    IsLoading = false;
                    IsBusy = false;
                    UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);

                }

            }); 
        }

        #endregion

        #region Login
        private void OnLoginSuccessful( LoginResponse response)
        {
            IsLoading = false;
            IsBusy = false;

            // CivilId is used only when CRN is null, so an empty CRN string is kept.
            _loginManager.CRNNumber = UserManager.Instance.ActiveUser.CRN ?? UserManager.Instance.ActiveUser.CivilId;

            // The target view is looked up by its name string.
            NavigateTo("CompanyRegistrationStatusView", NavigationStackMode.NORMAL);
        }

        private void OnLoginFailure(Selfcare.DAL.Base.RequestError error)
        {
            IsLoading = false;
            IsBusy = false;

            UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, error.Message);
        }
        #endregion Login
    }
}
