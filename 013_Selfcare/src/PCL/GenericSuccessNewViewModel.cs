/*
 * Drives a result screen shown after an operation finishes. The caller assigns
 * GenericSuccessDataManager, then LoadDataAsync, only when a user is active, fetches a server
 * message and maps it onto bound properties, including a tabs collection, a scratch card and a
 * one-button or two-button footer. When the response is unsuccessful or the request throws
 * RequestError, LoadLabels fills local fallback image and text chosen from the screen name and the
 * success or failure string. The go-home command logs a click and picks a navigation route from
 * the user and onboarding state, and Cleanup blanks the text properties.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Forms;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class GenericSuccessNewViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Created empty in the constructor; GetGenericMessage fills this same instance through
        /// Reset rather than assigning a new collection.
        /// </summary>
        protected FastObservableCollection<tabs> genericSuccessCardCollection;

        private bool _genericSuccessScratchCardVisibility;

        public bool GenericSuccessScratchCardVisibility
        {
            get => _genericSuccessScratchCardVisibility;
            set
            {
                Set(() => GenericSuccessScratchCardVisibility, ref _genericSuccessScratchCardVisibility, value);
            }
        }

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
        /// Must be assigned before LoadDataAsync runs: it is passed to the request and LoadLabels
        /// reads its members without a null check.
        /// </summary>
        protected GenericSuccessDataManagerNew _genericSuccessDataManager;
        public GenericSuccessDataManagerNew GenericSuccessDataManager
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
        /// <summary>
        /// Holds the last scratch card received; it is not cleared when a later response has no
        /// scratch data.
        /// </summary>
        private scratch _genericSuccessScratchObject;

        public scratch GenericSuccessScratchObject
        {
            get => _genericSuccessScratchObject;
            set
            {
                Set(() => GenericSuccessScratchObject, ref _genericSuccessScratchObject, value);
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
        private string _genericSuccessExploreCardTitle;
        public string GenericSuccessExploreCardTitle
        {
            get => _genericSuccessExploreCardTitle;
            set
            {
                Set(() => GenericSuccessExploreCardTitle, ref _genericSuccessExploreCardTitle, value);
            }
        }
        private string _genericSuccessScratchBoxTitle;
        public string GenericSuccessScratchBoxTitle
        {
            get => _genericSuccessScratchBoxTitle;
            set
            {
                Set(() => GenericSuccessScratchBoxTitle, ref _genericSuccessScratchBoxTitle, value);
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

        private string _installESIMBtnText;
        public string InstallESIMBtnText
        {
            get => _installESIMBtnText;
            set
            {
                Set(() => InstallESIMBtnText, ref _installESIMBtnText, value);
            }
        }

        private bool _isFooterTwoButtons;
        public bool IsFooterTwoButtons
        {
            get => _isFooterTwoButtons;
            set
            {
                Set(() => IsFooterTwoButtons, ref _isFooterTwoButtons, value);
            }
        }

        /// <summary>
        /// Starts true in the constructor and becomes false only when a response supplies a second
        /// button label, so the fallback path keeps the single primary button.
        /// </summary>
        protected bool _isToShowPrimaryButton ;
        public bool IsToShowPrimaryButton
        {
            get => _isToShowPrimaryButton ;
            set
            {
                Set(() => IsToShowPrimaryButton, ref _isToShowPrimaryButton , value);
            }
        }

        /// <summary>
        /// The navigation bar color and close icon are fixed here; the footer defaults to the
        /// single primary button until a response says otherwise.
        /// </summary>
        public GenericSuccessNewViewModel()
        {
            IsToShowToolbarShadow = false;
            NavigationBarColor = "#F9F9F9";

            GoHomeButtonCommand = CreateGoHomeButtonCommand();
            BackImage = PclImages.Close_Icon;
            GenericSuccessCardCollection = new FastObservableCollection<tabs>();
            IsToShowPrimaryButton = true;
        }
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            // Without an active user nothing is fetched and LoadLabels is not called, so every
            // text property stays at its default.
            if (UserManager.Instance.HasActiveUser)
            {
                // The flag is cleared only when GetGenericMessage returns normally; an exception
                // other than RequestError propagates from the await and leaves it set.
                IsLoading = true;
                await GetGenericMessage();
                IsLoading = false;
            }
        }

        protected async Task GetGenericMessage()
        {
            try
            {

                // The data manager describes which operation finished; the response's Result
                // carries the texts, image URL, button labels, tabs and scratch data mapped below.
                var response = await Matrixx20PlanManager.Instance.GetNewSuccessMessage(GenericSuccessDataManager);
                  
                if (response.HasSuccess)
                {
                    GenericSuccessExploreCardTitle = _languageManager.Language.Label.GenericSuccessTabsBoxTitle;
                    // The success path sets only the image URL, while the fallback sets
                    // GenericSuccessHeaderImage, so each path leaves the other's image property
                    // unchanged.
                    GenericSuccessHeaderImageUrl = response.Result.imageURL;
                    GenericSuccessTitle = response.Result.headerText;
                    GenericSuccessDesc = response.Result.bodyText;
                    GenericSuccessExploreBoxTitle = response.Result.footerText;
                    GenericSuccessGoBackToHomeBtnText = response.Result.buttonLabel;
                    InstallESIMBtnText = response.Result.buttonLabel2;
                    // A second button counts as present unless the label is null, empty or exactly
                    // one space; for example a label of two spaces still switches to two buttons.
                    IsFooterTwoButtons = (response.Result.buttonLabel2 != null && response.Result.buttonLabel2 != "" && response.Result.buttonLabel2 != " ");
                    // The single primary button and the two-button footer are kept mutually
                    // exclusive.
                    IsToShowPrimaryButton = !IsFooterTwoButtons;
                    // Same rule as the second button: a footer of " " hides the box, while any
                    // other non-empty text shows it.
                    GenericSuccessExploreBoxLayoutVisibility = (response.Result.footerText != null && response.Result.footerText != "" && response.Result.footerText != " ");

                    // With a null tabs list the lifted comparison null > 0 is false, so a null
                    // list and an empty list both hide the card.
                    if (response.Result.tabs?.Count>0) // Condition checking to hide the tabs card if there are no cards to show for the particular service
                    {
                        GenericSuccessCardCollection.Reset(response.Result.tabs);
                        GenericSuccessExploreCardVisibility = true;
                    }
                    else
                    {
                        GenericSuccessExploreCardVisibility = false;
                    }

                    if (response.Result.scratch != null) // API response scratch NULL check
                    {
                        GenericSuccessScratchObject = response.Result.scratch;
                        GenericSuccessScratchCardVisibility = true;
                        // The scratch card's own text becomes the box title; when the response has
                        // no scratch data, the title keeps its previous value.
                        GenericSuccessScratchBoxTitle = response.Result.scratch.text;
                    }
                    else
                    {
                        GenericSuccessScratchCardVisibility = false;
                    }
                    

                }
                else
                {
                    // LoadLabels runs on an unsuccessful response, and also when the request
                    // fails with a RequestError.
                    LoadLabels();
                }
            }
            catch (RequestError e)
            {
                LoadLabels();
            }

        }

        /// <summary>
        /// Chooses fallback content from two strings on the data manager. Screen "CVMOFFERS" with
        /// "FAILED" gives the failure image and the unsuccessful title and description; "CVMOFFERS"
        /// with any other status gives the success image, a congratulations title and the offer
        /// message. Any other screen with "FAILED" gives the failure image with blank texts,
        /// otherwise only the success image. Both button labels are set in every case.
        /// </summary>
        private void LoadLabels()
        {
            if (this.GenericSuccessDataManager.GenericSuccessScreenName == "CVMOFFERS")
            {
                if (this.GenericSuccessDataManager.GenericSuccessSuccessOrFailureString == "FAILED")
                {
                    GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeFailureImage;
                    GenericSuccessTitle = _languageManager.Language.Label.TransactionUnsuccessfulTitle;
                    GenericSuccessDesc = _languageManager.Language.Label.TransactionUnsuccessfulDescription;
                }
                else
                {
                    GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeSuccessImage;
                    GenericSuccessTitle = _languageManager.Language.Label.Congratulations;
                    // string.Format inserts the active user's full name into the localized
                    // message; ActiveUser is only reached here through LoadDataAsync's active-user
                    // branch.
                    GenericSuccessDesc = string.Format(_languageManager.Language.Label.CVMOfferSuccessMessage, UserManager.Instance.ActiveUser.FirstAndLastName);

                }
            }
            else
            {
                if (this.GenericSuccessDataManager.GenericSuccessSuccessOrFailureString == "FAILED")
                {
                    GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeFailureImage;
                    GenericSuccessTitle = "";
                    GenericSuccessDesc = "";
                }
                else
                {
                    // Title and description are left as they were, which is null on a first load.
                    GenericSuccessHeaderImage = PclImages.RechargeSuccess.RechargeSuccessImage;

                }
            }
            // The home button label is upper-cased with the current culture; the eSIM label is
            // used as given.
            GenericSuccessGoBackToHomeBtnText = _languageManager.Language.BtnLabel.GoToHomeButtonText.ToUpper();
            InstallESIMBtnText = _languageManager.Language.Label.SimInstallEsimText;

        }



        public RelayCommand GoHomeButtonCommand { get; private set; }

        /// <summary>
        /// The analytics call is skipped when the service is null. A logged-in active user is
        /// routed by sending "HomeView" on the "NativeOrMvvmNavigation" token; during onboarding,
        /// the onboarding data is cleared and the landing page opens on a cleared stack; otherwise
        /// "GoToHome" is broadcast. Any exception is swallowed, so a failing route leaves the user
        /// on this screen.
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
                    else if (Globals.IsInTheOnboarding)
                    {
                        // Cleared before navigating so the landing page does not see data from the
                        // onboarding run that just ended.
                        OnBoardingDataManager.Clean();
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
        /// Only the seven text properties are blanked; visibility flags, the tabs collection, the
        /// scratch object and GenericSuccessHeaderImage keep their values until the next load
        /// overwrites them.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            GenericSuccessExploreCardTitle = "";
            GenericSuccessHeaderImageUrl = "";
            GenericSuccessTitle = "";
            GenericSuccessDesc = "";
            GenericSuccessExploreBoxTitle = "";
            GenericSuccessGoBackToHomeBtnText = "";
            InstallESIMBtnText = "";

        }

        /// <summary>
        /// Bound list of tab cards; its visibility is driven separately by
        /// GenericSuccessExploreCardVisibility.
        /// </summary>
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
