/*
 * Backs the success screen shown once B2B registration finishes. It reads the created user's
 * details from the container's IB2BLoginManager and uses them to fill the localized labels and the
 * email line. It also offers one command that logs that user in. The constructor sets the toolbar
 * state, registers the page as the Success step and builds the command. LoadDataAsync must run
 * before the labels and Email hold values. The login callbacks clear the busy flags, then either
 * navigate to company profile creation, close the screen or show an error.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.B2B.UI;
using Selfcare.BL.Models;


namespace Selfcare.PCL
{
    public class RegistrationSuccessViewModel : B2BBaseNavigationViewModel,IB2BBaseSteps
    {
        #region Private

        /// <summary>
        /// Resolved from SimpleIoc. Its CreatedUserDetails and Password drive both the email label
        /// and the login request.
        /// </summary>
        private IB2BLoginManager _loginManager;

        private string _email;
        /// <summary>
        /// Set during LoadDataAsync; true only when the created user's type is ENTERPRISE.
        /// </summary>
        private bool isEnterpriseUser;

        private string _successfullyRegisteredLabel;
        private string _thanksForRegisteringLabel;
        private string _emailLabel;
        private string _successfullyCreatedProfileLabel;
        private string _backToHomeButtonLabel;
        #endregion

        #region Public

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
				Set(() => this.Email, ref this._email, value);
            }
        }
        public bool IsEnterpriseUser
        {
            get
            {
                return isEnterpriseUser;
            }
            set
            {
				Set(() => this.IsEnterpriseUser, ref this.isEnterpriseUser, value);
            }
        }
        #endregion

        #region Constructors

        public RegistrationSuccessViewModel()
        {
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();

            IsToHideBackButton = true;
            // The close button is shown exactly when the back button is hidden, so here it is
            // visible.
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideHelpButton = true;
            IsToHideCartButton = true;

            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            
            // Records this view model as the Success step in the shared navigation steps
            // singleton.
            XamarinUtils.Patterns.Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, (int)B2BNavigationSteps.B2BRegStep.Success);

            GoToHomeCommand = GoToHome();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Labels come from the current language. Email stays formatted with an empty string when
        /// no user details exist.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            SuccessfullyRegisteredLabel = _languageManager.Language.Label.SuccessfullyRegisteredLabel;
            ThanksForRegisteringLabel = _languageManager.Language.Label.ThanksForRegisteringLabel;
            EmailLabel = string.Format(_languageManager.Language.Label.EmailLabel, Email);
            SuccessfullyCreatedProfileLabel = _languageManager.Language.Label.ProfileCreatedSuccessfullyLabel;
            BackToHomeButtonLabel = _languageManager.Language.BtnLabel.CreateCompanyProfile;

            UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
            string emailId = string.Empty;
            if (loginDetails != null && loginDetails._UserInfo != null)
            {
                emailId = _languageManager.Language.SpecialChar.LineBreak + loginDetails._UserInfo.EmailId;
                IsEnterpriseUser =loginDetails._UserInfo.UserType == Selfcare.BL.Enum.UserType.ENTERPRISE;
            }
            Email = string.Format(_languageManager.Language.Label.EmailLabel, emailId);

            // The base load runs last, after every label is set.
            await base.LoadDataAsync();
        }

        #endregion

        #region Properties

        public string SuccessfullyRegisteredLabel
        {
            get
            {
                return _successfullyRegisteredLabel;
            }
            set
            {
				Set(() => this.SuccessfullyRegisteredLabel, ref this._successfullyRegisteredLabel, value);
            }
        }

        public string ThanksForRegisteringLabel
        {
            get
            {
                return _thanksForRegisteringLabel;
            }
            set
            {
				Set(() => this.ThanksForRegisteringLabel, ref this._thanksForRegisteringLabel, value);
            }
        }

        public string EmailLabel
        {
            get
            {
                return _emailLabel;
            }
            set
            {
				Set(() => this.EmailLabel, ref this._emailLabel, value);
            }
        }

        public string SuccessfullyCreatedProfileLabel
        {
            get
            {
                return _successfullyCreatedProfileLabel;
            }
            set
            {
				Set(() => this.SuccessfullyCreatedProfileLabel, ref this._successfullyCreatedProfileLabel, value);
            }
        }

        public string BackToHomeButtonLabel
        {
            get
            {
                return _backToHomeButtonLabel;
            }
            set
            {
				Set(() => this.BackToHomeButtonLabel, ref this._backToHomeButtonLabel, value);
            }
        }

        public RelayCommand GoToHomeCommand { get; private set; }
        #endregion

        #region Command Methods

        /// <summary>
        /// Builds the command behind GoToHomeCommand. Login completes through the two callbacks
        /// below, not inside the lambda.
        /// </summary>
        private RelayCommand GoToHome()
        {
            return new RelayCommand(() =>
            {
                // IsBusy blocks repeat taps until a login callback clears it.
                if (IsBusy)
                    return;
                
                IsBusy = true;
                IsLoading = true;
                UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
                // Borrows the stored password only when no password is held, an active user exists
                // and that user's name matches the created user's name ignoring case. For example,
                // "Acme" and "acme" match.
                if (UserManager.Instance.ActiveUser != null && string.IsNullOrWhiteSpace(_loginManager.Password)  && UserManager.Instance.ActiveUser.UserName.Equals(loginDetails._UserInfo.UserName, StringComparison.OrdinalIgnoreCase))
                {
                    _loginManager.Password = UserManager.Instance.ActiveUser.GetPassword();
                }                    
                // Logs in with the standard type and the created user's name. The result arrives
                // through OnLoginSuccessful or OnLoginFailure.
                LoginManager.Login(new LoginRequest(LoginType.STANDARD, Selfcare.BL.Enum.LoginTypeDetail.Standard, true, loginDetails._UserInfo.UserName, _loginManager.Password), new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure));
            }, false);
        }
        void OnLoginSuccessful(LoginResponse response)
        {
            IsLoading = false;
            IsBusy = false;
            // A null userLoginDetails makes the status null, which is not COMPLETED, so that case
            // also goes to CreateCompanyProfileView.
            if (response.userLoginDetails?.RegistrationStatus != Selfcare.BL.Enum.RegistrationStatus.COMPLETED )
            {
                NavigateTo("CreateCompanyProfileView");
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// Clears both flags so the command can run again, then shows the service's error message.
        /// </summary>
        void OnLoginFailure(Selfcare.DAL.Base.RequestError error)
        {
            IsLoading = false;
            IsBusy = false;
            Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null, error.Message);
        }
        
        #endregion
    }
}
