/*
 * Backs the first sign-up screen, where the user picks a corporate or individual account.
 * Construction clears the shared IB2BLoginManager, so later registration steps start without data
 * from an earlier attempt. Construction also builds three navigation commands. LoadDataAsync fills
 * the localized button and header labels.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;


namespace Selfcare.PCL
{
    public class SignUpUserTypeViewModel : B2BBaseNavigationViewModel
    {

        #region Private Fields
   
        private string _corporateButtonLabel;
        private string _individualButtonLabel;
        private string _userTypeHeaderLabel;

        #endregion

        #region Constructor
        public SignUpUserTypeViewModel()
        {
            // SimpleIoc hands out its registered instance. That instance is the manager the
            // verification and success screens later read.
            var b2bLoginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            b2bLoginManager.Clear();
            NavigationCommand = CreateNavigationCommand();
            OpenIndividualSignupDialog = CreateOpenIndividualSignupDialog();
            CorporateUserCommand = CreateGoToCorporateLandingPage();
        }


        /// <summary>
        /// The base load is awaited first, and the labels are set only after it completes.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            CorporateButtonLabel = _languageManager.Language.BtnLabel.CorporateUser;
            IndividualButtonLabel = _languageManager.Language.BtnLabel.IndividualUser;
            UserTypeHeaderLabel = _languageManager.Language.Label.UserTypeHeader;
        }
        #endregion

        #region Public Properties

        public string CorporateButtonLabel
        {
            get
            {
                return _corporateButtonLabel;
            }
            set
            {
				Set(() => this.CorporateButtonLabel, ref this._corporateButtonLabel, value);
                // Set already notifies when the value changes. This call also notifies when the
                // value is unchanged.
                RaisePropertyChanged("CorporateButtonLabel");
            }
        }


        public string IndividualButtonLabel
        {
            get
            {
                return _individualButtonLabel;
            }
            set
            {
				Set(() => this.IndividualButtonLabel, ref this._individualButtonLabel, value);
                RaisePropertyChanged("IndividualButtonLabel");
            }
        }


        public string UserTypeHeaderLabel
        {
            get
            {
                return _userTypeHeaderLabel;
            }
            set
            {
				Set(() => this.UserTypeHeaderLabel, ref this._userTypeHeaderLabel, value);
                RaisePropertyChanged("UserTypeHeaderLabel");
            }
        }

        #endregion

        #region Commands

        public RelayCommand NavigationCommand { get; private set; }

        /// <summary>
        /// Sets IsLoading before navigating, unlike CorporateUserCommand, which goes to the same
        /// view without it.
        /// </summary>
        private RelayCommand CreateNavigationCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("BusinessLandingPageView");
            }, false);
        }

       
        public RelayCommand CorporateUserCommand { get; private set; }

        private RelayCommand CreateGoToCorporateLandingPage()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("BusinessLandingPageView");
            }, false);
        }

        public RelayCommand OpenIndividualSignupDialog { get; private set; }

        /// <summary>
        /// Navigates to the "SignUp" view for individual users.
        /// </summary>
        private RelayCommand CreateOpenIndividualSignupDialog()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("SignUp");
            }, false);
        }
        #endregion

    }
}
