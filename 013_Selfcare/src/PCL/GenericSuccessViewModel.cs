/*
 * Drives a result screen whose content comes from one of two server requests or from local
 * fallback labels. LoadDataAsync picks the source: an active user gets the standard success
 * message, a user in either onboarding flow gets the onboarding message, and anyone else gets only
 * the fallback labels. Both requests map the same five fields plus footer visibility, and an
 * unsuccessful response or a RequestError falls back to LoadLabels. The two onboarding flags in
 * Globals are shared state: the go-home command and Cleanup both reset them, which changes the
 * route a later LoadDataAsync takes.
 */
using System;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Xamarin.Forms;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.Converters;
using Selfcare.Utils;

using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class GenericSuccessViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Created empty in the constructor; nothing in this class adds items to it.
        /// </summary>
        protected FastObservableCollection<tabs> genericSuccessCardCollection;

        private bool _genericSuccessExploreCardVisibility;

        public bool GenericSuccessExploreCardVisibility
        {
            get => _genericSuccessExploreCardVisibility;
            set
            {
                Set(() => GenericSuccessExploreCardVisibility, ref _genericSuccessExploreCardVisibility, value);
            }
        }

        /// <summary>
        /// Must be assigned before LoadDataAsync: both requests receive it and LoadLabels reads its
        /// status string without a null check.
        /// </summary>
        protected GenericSuccessDataManager _genericSuccessDataManager;
        public GenericSuccessDataManager GenericSuccessDataManager
        {
            get => _genericSuccessDataManager;
            set
            {
                Set(() => GenericSuccessDataManager, ref _genericSuccessDataManager, value);
            }
        }
        private bool _genericSuccessExploreBoxLayoutVisibility;

        public bool GenericSuccessExploreBoxLayoutVisibility
        {
            get => _genericSuccessExploreBoxLayoutVisibility;
            set
            {
                Set(() => GenericSuccessExploreBoxLayoutVisibility, ref _genericSuccessExploreBoxLayoutVisibility, value);
            }
        }

        protected string _genericSuccessHeaderImageUrl;
        public string GenericSuccessHeaderImageUrl
        {
            get => _genericSuccessHeaderImageUrl;
            set
            {
                Set(() => GenericSuccessHeaderImageUrl, ref _genericSuccessHeaderImageUrl, value);
            }
        }
        protected string _genericSuccessHeaderImage;
        public string GenericSuccessHeaderImage
        {
            get => _genericSuccessHeaderImage;
            set
            {
                Set(() => GenericSuccessHeaderImage, ref _genericSuccessHeaderImage, value);
            }
        }
        private string _genericSuccessTitle;
        public string GenericSuccessTitle
        {
            get => _genericSuccessTitle;
            set
            {
                Set(() => GenericSuccessTitle, ref _genericSuccessTitle, value);
            }
        }
        private string _genericSuccessDesc;
        public string GenericSuccessDesc
        {
            get => _genericSuccessDesc;
            set
            {
                Set(() => GenericSuccessDesc, ref _genericSuccessDesc, value);
            }
        }
        private string _genericSuccessExploreBoxTitle;
        public string GenericSuccessExploreBoxTitle
        {
            get => _genericSuccessExploreBoxTitle;
            set
            {
                Set(() => GenericSuccessExploreBoxTitle, ref _genericSuccessExploreBoxTitle, value);
            }
        }
        private string _genericSuccessGoBackToHomeBtnText;
        public string GenericSuccessGoBackToHomeBtnText
        {
            get => _genericSuccessGoBackToHomeBtnText;
            set
            {
                Set(() => GenericSuccessGoBackToHomeBtnText, ref _genericSuccessGoBackToHomeBtnText, value);
            }
        }

        public GenericSuccessViewModel()
        {
            IsToShowToolbarShadow = false;
            NavigationBarColor = "#F9F9F9";


            GoHomeButtonCommand = CreateGoHomeButtonCommand();
            BackImage = PclImages.Close_Icon;
            GenericSuccessCardCollection = new FastObservableCollection<tabs>();

        }
        /// <summary>
        /// The order of checks matters: an active user always takes the standard request even if an
        /// onboarding flag is still set. For example, with no active user and IsInMNPOnboarding
        /// true the onboarding request runs; with neither flag set, LoadLabels runs directly and no
        /// request is made.
        /// </summary>
        public override async Task LoadDataAsync()
        {

            await base.LoadDataAsync();
            if (UserManager.Instance.HasActiveUser)
            {
                IsLoading = true;
                await GetGenericMessage();
                IsLoading = false;
            }
            else if (Globals.IsInTheOnboarding || Globals.IsInMNPOnboarding)
            {
                IsLoading = true;
                await GetOBGenericMessage();
                IsLoading = false;
            }
            else
            {
                LoadLabels();
            }

        }

        /// <summary>
        /// Maps the onboarding success message; only RequestError is caught, so other exceptions
        /// reach LoadDataAsync and leave IsLoading set.
        /// </summary>
        protected async Task GetOBGenericMessage()
        {
            try
            {
                var response = await Matrixx20PlanManager.Instance.GetOBSuccessMessage(GenericSuccessDataManager);

                if (response.HasSuccess)
                {
                    // The success path sets the image URL and leaves GenericSuccessHeaderImage
                    // untouched.
                    GenericSuccessHeaderImageUrl = response.Result.imageURL;
                    GenericSuccessTitle = response.Result.headerText;
                    GenericSuccessDesc = response.Result.bodyText;
                    GenericSuccessExploreBoxTitle = response.Result.footerText;
                    GenericSuccessGoBackToHomeBtnText = response.Result.buttonLabel;
                    // The footer box shows unless the text is null, empty or exactly one space.
                    GenericSuccessExploreBoxLayoutVisibility =  (response.Result.footerText != null && response.Result.footerText != "" && response.Result.footerText != " ");

                }
                else
                {
                    LoadLabels();
                }
            }
            catch (RequestError e)
            {
                LoadLabels();
            }
        }

        /// <summary>
        /// Same mapping as the onboarding request; only the manager call differs.
        /// </summary>
        protected async Task GetGenericMessage()
        {
            try
            {
                
                var response = await Matrixx20PlanManager.Instance.GetSuccessMessage(GenericSuccessDataManager);

                if (response.HasSuccess)
                {
                    GenericSuccessHeaderImageUrl = response.Result.imageURL;
                    GenericSuccessTitle = response.Result.headerText;
                    GenericSuccessDesc = response.Result.bodyText;
                    GenericSuccessExploreBoxTitle = response.Result.footerText;
                    GenericSuccessGoBackToHomeBtnText = response.Result.buttonLabel;
                    GenericSuccessExploreBoxLayoutVisibility = (response.Result.footerText != null && response.Result.footerText != "" && response.Result.footerText != " ");

                }
                else
                {
                    LoadLabels();
                }
            }
            catch (RequestError e)
            {
                LoadLabels();
            }

        }

        /// <summary>
        /// "FAILED" gives the failure image and blanks title and description; any other status,
        /// including null, gives the success image and leaves title and description as they were.
        /// The home button label is set in both cases.
        /// </summary>
        private void LoadLabels()
        {
            if (this.GenericSuccessDataManager.GenericSuccessSuccessOrFailureString == "FAILED")
            {
                GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeFailureImage;
                GenericSuccessTitle = "";
                GenericSuccessDesc = "";

            }
            else {
                GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeSuccessImage;

            }

            // Upper-cased with the current culture.
            GenericSuccessGoBackToHomeBtnText = _languageManager.Language.BtnLabel.GoToHomeButtonText.ToUpper();




        }



        public RelayCommand GoHomeButtonCommand { get; private set; }

        /// <summary>
        /// The analytics call is skipped when the service is null. The navigation route depends on
        /// user and onboarding state, and any exception is swallowed, so a failing route leaves the
        /// user on this screen.
        /// </summary>
        RelayCommand CreateGoHomeButtonCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.BACK_TO_HOME_BTN);
                    if (UserManager.Instance.HasActiveUser && !UserManager.Instance.HasLoggedOutUser)
                    {
                        Messenger.Default.Send("HomeView", "NativeOrMvvmNavigation");
                    }
                    else if (Globals.IsInTheOnboarding || Globals.IsInMNPOnboarding )
                    {
                        OnBoardingDataManager.Clean();
                        // Both flags are reset before leaving so a later LoadDataAsync without an
                        // active user takes the fallback route instead of the onboarding request
                        // again.
                        Globals.IsInTheOnboarding = false;
                        Globals.IsInMNPOnboarding = false;
                        NavigateTo("NewLandingPage", NavigationStackMode.CLEAR_STACK);
                    }
                    else
                    {
                        Messenger.Default.Send("GoToHome", "GoToHome");
                    }

                }
                catch (Exception e)
                {
                    //Do nothing Unhandled Exception because of go back on Success Generic Page
                }
            });
        }



        
        
        /// <summary>
        /// The flags are reset before base cleanup, so after leaving this screen no later load
        /// treats the user as still onboarding.
        /// </summary>
        public override void Cleanup()
        {
            Globals.IsInTheOnboarding = false;
            Globals.IsInMNPOnboarding = false;
            base.Cleanup();
        }

        public FastObservableCollection<tabs> GenericSuccessCardCollection
        {
            get
            {
                return genericSuccessCardCollection;
            }
            set
            {
                Set(() => GenericSuccessCardCollection, ref genericSuccessCardCollection, value);
            }
        }
    }
}
