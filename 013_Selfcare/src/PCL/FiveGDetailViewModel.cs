/*
 * Drives the 5G upgrade screen: LoadDataAsync asks the add-on manager for the line's 5G state and
 * maps the answer onto the header icon, header text, description and which of the two buttons are
 * visible. The mapped FiveGStatus is the state the rest of the class reads. Upgrade5G either opts
 * in through Subscribe5G or opens the e-shop depending on it, and loadFormattedText picks plain or
 * link-bearing description text from it. All three commands are built in the constructor, so
 * LoadEstoreUrl already exists when a description embeds it as its click action. A successful
 * opt-in is announced with a Messenger broadcast rather than by changing this screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using static Selfcare.Utils.CleverTapConstants;

namespace Selfcare.PCL
{
    public class FiveGDetailViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger tokens for this view model; a recipient registered for a bool under
        /// FiveGActivationStatusKey receives the value Subscribe5G sends after a successful opt-in.
        /// </summary>
        public static class MessageKeys
        {
            /// <summary>
            /// Key for the five G Activation Status 
            /// </summary>
            public const string FiveGActivationStatusKey = "5GActivationStatus";

        }

        #region Properties

        private string _headerIcon;
        public string HeaderIcon
        {
            get { return _headerIcon; }
            set { Set(() => HeaderIcon, ref _headerIcon, value); }
        }

        protected string _preceedButtonTextColor;
        public string ProceedButtonTextColor
        {
            get { return _preceedButtonTextColor; }
            set { Set(() => ProceedButtonTextColor, ref _preceedButtonTextColor, value); }
        }

        protected string _eshopUpgradeButtonText;
        public string EshopUpgradeButtonText
        {
            get
            {
                return _eshopUpgradeButtonText;
            }
            set { Set(() => EshopUpgradeButtonText, ref _eshopUpgradeButtonText, value); }
        }

        protected string _homeButtonText;
        public string HomeButtonText
        {
            get
            {
                return _homeButtonText;
            }
            set { Set(() => HomeButtonText, ref _homeButtonText, value); }
        }

        protected string _headerFiveGText;
        public string HeaderFiveGText
        {
            get
            {
                return _headerFiveGText;
            }
            set { Set(() => HeaderFiveGText, ref _headerFiveGText, value); }
        }

        protected OoFormattedText _descriptonFiveGText;

        public OoFormattedText DescriptonFiveGText
        {
            get
            {
                return _descriptonFiveGText;
            }

            set
            {
                Set(() => DescriptonFiveGText, ref _descriptonFiveGText, value);
            }
        }
        /// <summary>
        /// Set only in the compatible, not-subscribed branch of LoadDataAsync; no path in this
        /// class sets it back to false.
        /// </summary>
        protected bool _isDeviceSupported;
        public bool ISDeviceSupported
        {
            get { return _isDeviceSupported; }
            set { Set(() => ISDeviceSupported, ref _isDeviceSupported, value); }
        }

        protected bool _isFiveGOptInSuccess;
        public bool ISFiveGOptInSuccess
        {
            get { return _isFiveGOptInSuccess; }
            set { Set(() => ISFiveGOptInSuccess, ref _isFiveGOptInSuccess, value); }
        }

        protected bool _showEShopButton;

        public bool ShowEShopButton
        {
            get
            {
                return _showEShopButton;
            }

            set
            {
                Set(() => ShowEShopButton, ref _showEShopButton, value);
            }
        }

        protected bool _showHomeButton;

        public bool ShowHomeButton
        {
            get
            {
                return _showHomeButton;
            }

            set
            {
                Set(() => ShowHomeButton, ref _showHomeButton, value);
            }
        }

        /// <summary>
        /// Last state mapped from the validation call. Upgrade5G and loadFormattedText branch on
        /// it, so it has to be assigned before either runs; until LoadDataAsync assigns it, it
        /// holds the enum's default value.
        /// </summary>
        private FiveGStatusEnum _fiveGStatus;
        public FiveGStatusEnum FiveGStatus
        {
            get { return _fiveGStatus; }
            set { Set(() => FiveGStatus, ref _fiveGStatus, value); }
        }

        #endregion
        #region Actions

        public RelayCommand LoadEstoreUrl
        {
            get; private set;
        }

        /// <summary>
        /// Serves both as a bindable command and as the Learn More span's click action inside the
        /// description; it opens the e-shop and then records a Learn More click.
        /// </summary>
        private RelayCommand LoadEstoreUrlCommand()
        {
            return new RelayCommand(() =>
            {
                LoadEstore();
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.LEARN_MORE);
            });
        }

        public RelayCommand BackToHome
        {
            get; private set;
        }

        /// <summary>
        /// Closes the screen through GoBackCommand, then records a Home click.
        /// </summary>
        private RelayCommand BackToHomeCommand()
        {
            return new RelayCommand(() =>
            {
                GoBackCommand();
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.HOME);
            });
        }

        public RelayCommand Upgrade5G
        {
            get; private set;
        }

        /// <summary>
        /// One button with two roles, chosen by FiveGStatus at click time: NotSubscribed starts the
        /// opt-in, and NotCompatible (the value ShowFiveGFailure sets) opens the e-shop. For
        /// Subscribed, Pending or any other value the click does nothing and records no event.
        /// </summary>
        private RelayCommand Upgrade5GCommand()
        {
            return new RelayCommand(() =>
            {
                if (FiveGStatus == FiveGStatusEnum.NotSubscribed)
                {
                    Subscribe5G();
                    _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.UPGRADE_NOW);
                }
                else if (FiveGStatus == FiveGStatusEnum.NotCompatible)
                {
                    LoadEstore();
                    _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.VISIT_ESHOP);
                }
            });

        }

        #endregion
        /// <summary>
        /// Commands are created here, before any load, because loadFormattedText embeds
        /// LoadEstoreUrl into the description text.
        /// </summary>
        public FiveGDetailViewModel()
        {
            try
            {
                IsToShowToolbarShadow = false;
                NavigationBarColor = "#ED1C24";
                BackImage = Resources.PclImages.Close_IconWhite;
                HeaderIcon = Resources.PclImages.FiveGSuccess;
                ProceedButtonTextColor = "#FFFFFF";
                ShowEShopButton = false;
                LoadEstoreUrl = LoadEstoreUrlCommand();
                BackToHome = BackToHomeCommand();
                Upgrade5G = Upgrade5GCommand();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the validation result three ways. Subscribed or Pending shows the home button only.
        /// A compatible device that is NotSubscribed shows the upgrade button only. Anything else,
        /// an unsuccessful response or an exception ends in ShowFiveGFailure. Example: a compatible
        /// device reported as NotSubscribed gets the FiveGCompact icon and an UpgradeNow button
        /// that Upgrade5G routes to Subscribe5G.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.UPGRADE_TO_5G);
            await base.LoadDataAsync();
            try
            {
                // Set first as the upper-cased OpenHome label; the subscribed/pending branch
                // replaces it with BackToHome, and ShowFiveGFailure restates the upper-cased form.
                HomeButtonText = _languageManager.Language.BtnLabel.OpenHome.ToUpper();
                var response = await CymevikData.Matrixx20.Managers.Matrixx20AddonManager.Instance.ValidateFiveGService();
                if (response.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.VALIDATE_5G_SERVICE_SUCCESS);
                    if (response.Result.FiveGStatusEnum == FiveGStatusEnum.Subscribed || response.Result.FiveGStatusEnum == FiveGStatusEnum.Pending)
                    {
                        HeaderFiveGText = _languageManager.Language.Label.FiveGOnHeader;
                        HomeButtonText = _languageManager.Language.BtnLabel.BackToHome;
                        ShowEShopButton = false;
                        ShowHomeButton = true;
                        FiveGStatus = response.Result.FiveGStatusEnum;
                        // FiveGStatus is assigned above before loadFormattedText runs, because
                        // that method reads it to decide whether the Learn More link is added.
                        if (FiveGStatus == FiveGStatusEnum.Subscribed)
                        {
                            HeaderIcon = Resources.PclImages.FiveGSuccess;
                            HeaderFiveGText = _languageManager.Language.Label.FiveGOnHeader;
                            loadFormattedText(_languageManager.Language.Label.FiveGActiveSuccessDescription);
                        }
                        else if (FiveGStatus == FiveGStatusEnum.Pending)
                        {
                            HeaderIcon = Resources.PclImages.FiveGPending;
                            HeaderFiveGText = _languageManager.Language.Label.FiveGPendingHeader;
                            loadFormattedText(_languageManager.Language.Label.FiveGPendingDescription);
                        }
                    }
                    else
                    {
                        // Both conditions are needed. An incompatible device, or a compatible one
                        // in any state other than NotSubscribed, falls through to the failure
                        // screen.
                        if (response.Result.Is5gDeviceCompatible && response.Result.FiveGStatusEnum == FiveGStatusEnum.NotSubscribed)
                        {
                            ISDeviceSupported = response.Result.Is5gDeviceCompatible;
                            HeaderIcon = Resources.PclImages.FiveGCompact;
                            HeaderFiveGText = _languageManager.Language.Label.FiveGHeader;
                            EshopUpgradeButtonText = _languageManager.Language.BtnLabel.UpgradeNow;
                            ShowEShopButton = true;
                            ShowHomeButton = false;
                            FiveGStatus = FiveGStatusEnum.NotSubscribed;
                            loadFormattedText(_languageManager.Language.Label.FiveGSuccessDescription);
                        }
                        else
                        {
                            ShowFiveGFailure();
                        }
                    }
                }
                else
                {
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.VALIDATE_5G_SERVICE_FAILURE);
                    ShowFiveGFailure();
                }
            }
            catch (Exception)
            {
                // An exception shows the same failure screen as an unsuccessful response, but
                // pushes no failure event.
                ShowFiveGFailure();
            }

            // Reached after every outcome handled inside the try block, including caught
            // exceptions, so the loading indicator clears whichever branch ran.
            IsLoading = false;
        }

        /// <summary>
        /// The failure state shows both buttons and sets FiveGStatus to NotCompatible, which turns
        /// the Upgrade5G button into an e-shop link labelled VisitEshop. The status is set before
        /// loadFormattedText so that the description gets the Learn More link.
        /// </summary>
        private void ShowFiveGFailure()
        {
            HeaderIcon = Resources.PclImages.FiveGFailure;
            HeaderFiveGText = _languageManager.Language.Error.Oops;
            EshopUpgradeButtonText = _languageManager.Language.BtnLabel.VisitEshop;
            HomeButtonText = _languageManager.Language.BtnLabel.OpenHome.ToUpper();
            ShowEShopButton = true;
            ShowHomeButton = true;
            FiveGStatus = FiveGStatusEnum.NotCompatible;
            loadFormattedText(_languageManager.Language.Label.FiveGDevicenotCompatible);
        }

        /// <summary>
        /// Builds DescriptonFiveGText from the given string according to the current FiveGStatus.
        /// Pending gets plain black bold text with no link. Every other status gets red
        /// RubikSemiBold text whose LearnMore span is clickable and runs LoadEstoreUrl. Exceptions
        /// are swallowed, so the previous description stays in place.
        /// </summary>
        private void loadFormattedText(string fiveGDescription)
        {
            try
            {
                List<FormattedText> learnmore = new List<FormattedText>();
                if (FiveGStatus == FiveGStatusEnum.Pending)
                    DescriptonFiveGText = new OoFormattedText(fiveGDescription, null, "#000000", false, false, false, null, FontStyleEnum.NotoSansBold, false);
                else
                {
                    learnmore.Add(new FormattedText() { Text = _languageManager.Language.Label.LearnMore, Color = "#ED1C24", FontFamily = FontFamily.RubikSemiBold, Isclickable = true, IsBold = true, ClickCommand = LoadEstoreUrl, FontSize = 14f });
                    DescriptonFiveGText = new OoFormattedText(fiveGDescription, _languageManager.Language.Label.LearnMore, "#ED1C24", false, true, true, learnmore, FontStyleEnum.RubikSemiBold);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// async void, so callers cannot await it. Exceptions are caught here, where IsLoading
        /// is cleared and an error message is shown.
        /// </summary>
        private async void Subscribe5G()
        {
            try
            {
                IsLoading = true;
                var response = await CymevikData.Matrixx20.Managers.Matrixx20AddonManager.Instance.OptInFiveGService();
                if (response.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.UPGRADE_TO_5G_SUCCESS);
                    // A successful response is not enough on its own: Is5gOpted must also be true
                    // before the activation message goes out; otherwise the server's
                    // ResponseMessage is shown.
                    if (response.Result.Is5gOpted)
                    {
                        // Broadcasts true under the activation key; none of this screen's display
                        // fields change here.
                        Messenger.Default.Send(true, MessageKeys.FiveGActivationStatusKey);
                    }
                    else
                    {
                        ShowErrorMessage(response.Result.ResponseMessage);
                    }
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage);
                    // The failure event is pushed only for an unsuccessful response, not when
                    // Is5gOpted is false.
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.UPGRADE_TO_5G_FAILURE);
                }

                IsLoading = false;
            }
            catch (Exception)
            {
                IsLoading = false;
                ShowErrorMessage(_languageManager.Language.Error.Oops);
            }
        }

        /// <summary>
        /// Opens the 5G e-shop page titled with the Estore label, using ESHOP_5G_URL on every
        /// platform: iOS uses the native e-shop browser and other platforms a web dialog.
        /// </summary>
        private void LoadEstore()
        {
            String BtnOk = _languageManager.Language.BtnLabel.Ok;
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                NativeMethods.showEShopWebviewBrowser(_languageManager.Language.Label.Estore, null, null, Globals.ESHOP_5G_URL);
            else
                NativeMethods.ShowWebDialog(_languageManager.Language.Label.Estore, null, null, Globals.ESHOP_5G_URL, null, "", null);
        }
    }
}
