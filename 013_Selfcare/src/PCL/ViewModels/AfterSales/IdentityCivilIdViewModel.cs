/*
 * Drives the civil-ID verification screen: the user enters a civil number, validates it and
 * submits it to start an external identity check whose result decides the next step. The verify
 * command validates the number, then requests a transaction id and URL keyed by FlowType, opens
 * that URL in a web dialog if it passes a host check, and starts a background loop that polls the
 * transaction status every five seconds. A terminal status cancels the shared token source and
 * hands the response to a success or failure handler. The success handler runs a login, an
 * onboarding save, a SIM replacement, a fixed-line onboarding or an ID-card update, depending on
 * FlowType. FlowType must be set before verification, since the request type and every outcome
 * branch are chosen from it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class IdentityCivilIdViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// The polling loop and CancelTheqaCommand share these two fields. Both stay null until
        /// VerifyPaymentStatus first runs, so cancelling before then does nothing.
        /// </summary>
        protected CancellationToken PaymentToken;
        protected CancellationTokenSource PaymentCancellationSourceToken;

        #region Properties
        private string _verifyButtonTitle;
        public string VerifyButtonTitle
        {
            get { return _verifyButtonTitle; }
            set { Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value); }
        }

        protected string _civilIdFloatHintText;
        public string CivilIdFloatHintText
        {
            get { return _civilIdFloatHintText; }
            set { Set(() => CivilIdFloatHintText, ref _civilIdFloatHintText, value); }
        }


        private string _civilNumber;
        public string CivilNumber
        {
            get { return _civilNumber; }
            // The footer is re-evaluated on every assignment, so any non-empty value such as "123"
            // enables it and an empty string disables it.
            set
            {
                Set(() => CivilNumber, ref _civilNumber, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _civilIdHintText;
        public string CivilIdHintText
        {
            get { return _civilIdHintText; }
            set { Set(() => CivilIdHintText, ref _civilIdHintText, value); }
        }

        protected string _civilIdPageTitle;
        public string CivilIdPageTitle
        {
            get { return _civilIdPageTitle; }
            set { Set(() => CivilIdPageTitle, ref _civilIdPageTitle, value); }
        }

        private string _msisdn;
        public string MSISDN
        {
            get { return _msisdn; }
            set { Set(() => MSISDN, ref _msisdn, value); }
        }

        protected string _flowType;
        public string FlowType
        {
            get { return _flowType; }
            set { Set(() => FlowType, ref _flowType, value); }
        }

        #endregion

        public static class IdentityCivilIdViewModelFieldKey
        {
            /// <summary>
            /// The value matches the CivilNumber property name as a string.
            /// </summary>
            public const string DocumentId = "CivilNumber";
        }

        private bool CheckIfFooterIsEnabled()
        {
            return !string.IsNullOrEmpty(CivilNumber);
        }

        protected override void AddValidationRules()
        {
            // The assert condition is the negation of the helper's result for CivilNumber with 3.
            // When the condition is false, MvvmValidation records the PleaseEnterMinDigits message
            // as the error for CivilNumber.
            Validator.AddRule(() => CivilNumber, () => RuleResult.Assert(!ValidateFields.CheckIfNumberHasMinimumDigitsToProceed(CivilNumber,3), _languageManager.Language.Error.PleaseEnterMinDigits));
        }

        public void CleanFields()
        {
            // Setting CivilNumber to empty already disables the footer through its setter, and the
            // next assignment sets it to false again explicitly.
            Errors?.Clear();
            CivilNumber = string.Empty;
            IsFooterEnabled = false;
        }

        public override void Clean(string key)
        {
            // Base cleanup runs first, then the local fields are reset.
            base.Clean(key);
            CleanFields();
        }

        #region Business

        public IdentityCivilIdViewModel()
        {

            IsToHideBackButton = false;
            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            // Each command is created once here and kept for the lifetime of the view model. The
            // web dialog and the error dialogs bind to these same instances.
            VerifyCommand = CreateVerifyButtonCommand();
            IsFooterEnabled = false;
            CancelTheqaCommand = CreateCancelTheqaCommand();
            GoOnboardingCommand = CreateOnboardingCommandCommand();

            // LoadLabels also resets CivilNumber to empty, which leaves the footer disabled when
            // the screen opens.
            LoadLabels();
        }


        #endregion

        #region Helpers methods

        private void LoadLabels()
        {
            CivilIdHintText = _languageManager.Language.Label.CivilNumber;
            CivilIdFloatHintText = _languageManager.Language.Label.EnterYour9DigitCivilNumber;
            CivilIdPageTitle = _languageManager.Language.Label.EnterYourCivilNumber;
            TitleView = _languageManager.Language.Label.Authentication;
            CivilNumber = string.Empty;
            VerifyButtonTitle = _languageManager.Language.BtnLabel.Submit;
        }

        #endregion
        /// <summary>
        /// Only records a screen-view analytics event. No data is loaded here.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.TheqaCivilIdPage);
        }

        #region Properties

        public string IdentitySelectionOptionsTitleText
        {
            get { return _identitySelectionOptionsTitleText; }
            set { Set(() => IdentitySelectionOptionsTitleText, ref _identitySelectionOptionsTitleText, value); }
        }
        #endregion
        #region Commands
        public RelayCommand VerifyCommand { get; private set; }
        private RelayCommand CreateVerifyButtonCommand()
        {
            return new RelayCommand(async () =>
            {

                try
                {
                    // A tap while the footer is disabled (empty number) does nothing.
                    if (IsFooterEnabled)
                    {
                        // Old errors are cleared so that only the messages from this validation
                        // pass are shown.
                        Errors?.Clear();

                        if (await ValidateModel())
                        {
                            await GetIdentitySelectionOptionsAsync();
                        }
                    }
                }
                catch (Exception)
                {
                    // GetIdentitySelectionOptionsAsync is awaited, so any exception it throws
                    // lands here. The loading state is reset because that method's own reset would
                    // have been skipped.
                    IsLoading = false;
                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Error.GenericError, _languageManager.Language.Error.GenericError, _languageManager.Language.BtnLabel.Cancel, null, false, "", null);
                }
            }, false);

        }
        /// <summary>
        /// Builds the identity request from FlowType and CivilNumber, calls the plan manager, and
        /// on success passes the transaction id and URL to StartTheqaFlow. Every other outcome
        /// shows a warning sheet with the server's error message.
        /// </summary>
        protected async Task GetIdentitySelectionOptionsAsync()
        {
            IsLoading = true;
            var identityCivilIdRequest = new Matrixx20IdentityCivilIDRequest();
            // The three ONBOARDING_* product flows all map to "ONBOARD". Any other FlowType,
            // including null, leaves RequestType unassigned here.
            if (FlowType == "LOGIN_WITH_THEQA")
            {
                identityCivilIdRequest.RequestType = "LOGIN";
            }
            else if (FlowType == "ONBOARDING_POSTPAID" || FlowType == "ONBOARDING_PREPAID" || FlowType == "ONBOARDING_FIXED")
            {
                identityCivilIdRequest.RequestType = "ONBOARD";
            }
            else if (FlowType == "SIM_REPLACEMENT")
            {
                identityCivilIdRequest.RequestType = "SIM_REPLACEMENT";
            }
            else if (FlowType == "ONBOARDING_MNP")
            {
                identityCivilIdRequest.RequestType = "ONBOARDING_MNP";
            }
            else if (FlowType == "UPDATE_ID_CARD")
            {
                identityCivilIdRequest.RequestType = "UPDATE_ID_CARD";
            }
            identityCivilIdRequest.CivilId = CivilNumber;
            Matrixx20Response<IdentitySelectionCivilIdResponse> identityResponse = new Matrixx20Response<IdentitySelectionCivilIdResponse>();
            identityResponse = await Matrixx20PlanManager.Instance.GetIdentityCivilID(identityCivilIdRequest);

            if (identityResponse.HasSuccess)
            {
                // A successful response with no Result still shows the generic error dialog.
                if (identityResponse.Result != null)
                {
                    StartTheqaFlow(identityResponse.Result.transactionId, identityResponse.Result.url);
                }
                else
                {
                    djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Error.GenericError, identityResponse.ErrorMessage, _languageManager.Language.BtnLabel.Cancel, null, false, "", null);
                }
            }
            else if (identityResponse.ErrorCode.ToString() == "1200" || identityResponse.ErrorCode.ToString() == "1300")
            {
                djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon,"", identityResponse.ErrorMessage, _languageManager.Language.BtnLabel.ChooseANewPlan, GoOnboardingCommand, false, null, null);
            }
            else
            {
                djv.ShowGenericBottomSheetConfirmationDialog(PclImages.Warning_Icon, _languageManager.Language.Error.GenericError, identityResponse.ErrorMessage, _languageManager.Language.BtnLabel.Cancel, null, false, "", null);
            }
            // This line is reached only when no exception was thrown. Otherwise VerifyCommand's
            // catch clears the flag.
            IsLoading = false;
        }

        public RelayCommand GoOnboardingCommand { get; private set; }
        private RelayCommand CreateOnboardingCommandCommand()
        {
            return new RelayCommand(async () =>
            {
                // The open bottom sheet is dismissed first, so onboarding navigation does not
                // happen underneath it.
                djv.DismissOGGenericBottomBottomSheetDialog();
                GoToOnboarding();
            }, false);
        }

        public void GoToOnboarding()
        {
            IsLoading = true;
            LogButtonTapEvent("Buy a SIM/Plan");
            OnBoardingDataManager.Clean();
            // The "N" format gives 32 hex digits with no hyphens, and Substring keeps the first 30
            // as the onboarding API id.
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            OnBoardingDataManager.Instance.IsManualScanEnabled = false;
            Globals.IsInTheOnboarding = true;
            // Both header values are blanked before entering onboarding, so no earlier session
            // header goes out with the onboarding calls.
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;
            NavigateTo("OBChooseProduct", NavigationStackMode.NORMAL);
            IsLoading = false;
        }

        public RelayCommand CancelTheqaCommand { get; private set; }
        private RelayCommand CreateCancelTheqaCommand()
        {
            return new RelayCommand(() =>
            {
                // Cancelling the shared source stops the polling loop. The pending delay throws,
                // the exception is caught, and the next loop check sees the cancellation and
                // exits.
                PaymentCancellationSourceToken?.Cancel();
            }, false);
        }

        /// <summary>
        /// The web dialog is shown and polling is started only for an HTTPS URL on the accepted
        /// host. Any other URL shows an "Invalid Domain" warning and starts no polling.
        /// </summary>
        protected async Task StartTheqaFlow(string transactionID, string url)
        {
            if (IsIdentityPortalUrl(url))
            {
                djv.ShowWebDialog(_languageManager.Language.Label.Theqa, null, null, url, null, "", CancelTheqaCommand);
                // Polling begins right after the dialog call returns and runs in the background
                // while the user completes the check in the web view.
                VerifyPaymentStatus(transactionID);
            }
            else
            {
                base.ErrorShowWarningMessage("Invalid Domain",null);
            }
        }

        private static bool IsIdentityPortalUrl(string url)
        {
            // Relative URLs, unparsable strings and every scheme other than https are rejected
            // before the host is examined.
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || uri.Scheme != Uri.UriSchemeHttps)
            {
                return false;
            }
            string host = uri.Host.ToLowerInvariant();
            // The host must equal the domain or end with a dot followed by it. For example,
            // "a.identity-portal.example" passes, but "otheridentity-portal.example" fails because
            // the dot is missing.
            return host == "identity-portal.example" || host.EndsWith(".identity-portal.example", StringComparison.Ordinal);
        }
        private void VerifyPaymentStatus(string transactionid)
        {
            // Each call replaces the shared source, so CancelTheqaCommand always targets the most
            // recent polling loop.
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            PaymentToken = PaymentCancellationSourceToken.Token;
            // The returned task is not awaited, so this method returns at once. If the token is
            // already cancelled when StartNew is called, the loop never starts.
            Task.Factory.StartNew(async () =>
            {
                // The local flag is captured by the lambda and lets a terminal status end the
                // loop. The token check below also ends it after a cancellation.
                while (shouldCheckTransactionStatus)
                {
                    if (!PaymentToken.IsCancellationRequested)
                    {
                        // Any exception inside one iteration, including the cancelled delay or a
                        // failed status call, is caught and the loop goes on to its next check.
                        try
                        {
                            // Waits 5000 ms before each status request, so the first check happens
                            // five seconds after the dialog opens.
                            await Task.Delay(5000, PaymentToken);
                            // The mapping repeats the one in GetIdentitySelectionOptionsAsync,
                            // except that an unmatched FlowType falls back to "ONBOARD" here.
                            string requestType = "ONBOARD"; 
                            if (FlowType == "LOGIN_WITH_THEQA")
                            {
                                requestType = "LOGIN";
                            }
                            else if (FlowType == "ONBOARDING_POSTPAID" || FlowType == "ONBOARDING_PREPAID" || FlowType == "ONBOARDING_FIXED")
                            {
                                requestType = "ONBOARD";
                            }
                            else if (FlowType == "SIM_REPLACEMENT")
                            {
                                requestType = "SIM_REPLACEMENT";
                            }
                            else if (FlowType == "ONBOARDING_MNP")
                            {
                                requestType = "ONBOARDING_MNP";
                            }
                            else if (FlowType == "UPDATE_ID_CARD")
                            {
                                requestType = "UPDATE_ID_CARD";
                            }
                            var theqaFlowResponse = await Matrixx20BillingManager.VerifyTheqaFlow(new Matrixx20TheqaFlowRequest { RequestType = requestType, CivilId = CivilNumber, TransactionId = transactionid });
                            // A null Result, or a status other than the four handled below, leaves
                            // the flag set, so polling repeats after another five seconds.
                            if (theqaFlowResponse.Result != null)
                            {
                                // Success stops the loop and cancels the source before the success
                                // handler runs, so no further status request is made.
                                if (theqaFlowResponse.Result.Status == Matrixx20TheqaTransactionStatusEnum.Success.ToString())
                                    {
                                        shouldCheckTransactionStatus = false;
                                        PaymentCancellationSourceToken.Cancel();
                                        TheqaAuthenticationSuccessfull(theqaFlowResponse.Result);
                                        _clevertapService?.PushViewEventTheqaProperties(CleverTapConstants.ActionEventName.THEQA, CleverTapConstants.SuccessName.SUCCESS, theqaFlowResponse.StatusCode.ToString() ?? "", theqaFlowResponse.ErrorMessage??"");
                                    }
                            }
                            if (theqaFlowResponse.Result != null)
                            {
                                // Failed, InValid and Expired below are handled the same way: stop
                                // polling, run the failure handler and log a failure event with
                                // the error code.
                                if (theqaFlowResponse.Result.Status == Matrixx20TheqaTransactionStatusEnum.Failed.ToString())
                                    {
                                        shouldCheckTransactionStatus = false;
                                        PaymentCancellationSourceToken.Cancel();
                                        TheqaAuthenticationFailed(theqaFlowResponse.Result);
                                        _clevertapService?.PushViewEventTheqaProperties(CleverTapConstants.ActionEventName.THEQA, CleverTapConstants.FailureName.FAILURE, theqaFlowResponse.ErrorCode ?? "", theqaFlowResponse.ErrorMessage ?? "");
                                    }
                            }
                            if (theqaFlowResponse.Result != null)
                            {
                                if (theqaFlowResponse.Result.Status == Matrixx20TheqaTransactionStatusEnum.InValid.ToString())
                                    {
                                        shouldCheckTransactionStatus = false;
                                        PaymentCancellationSourceToken.Cancel();
                                        TheqaAuthenticationFailed(theqaFlowResponse.Result);
                                        _clevertapService?.PushViewEventTheqaProperties(CleverTapConstants.ActionEventName.THEQA, CleverTapConstants.FailureName.FAILURE, theqaFlowResponse.ErrorCode ?? "", theqaFlowResponse.ErrorMessage ?? "");
                                    }
                            }
                            if (theqaFlowResponse.Result != null)
                            {
                                if (theqaFlowResponse.Result.Status == Matrixx20TheqaTransactionStatusEnum.Expired.ToString())
                                    {
                                        shouldCheckTransactionStatus = false;
                                        PaymentCancellationSourceToken.Cancel();
                                        TheqaAuthenticationFailed(theqaFlowResponse.Result);
                                        _clevertapService?.PushViewEventTheqaProperties(CleverTapConstants.ActionEventName.THEQA, CleverTapConstants.FailureName.FAILURE, theqaFlowResponse.ErrorCode ?? "", theqaFlowResponse.ErrorMessage ?? "");
                                    }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // A cancellation seen at the top of an iteration ends the loop without
                        // calling either handler.
                        shouldCheckTransactionStatus = false;
                    }
                }
            }, PaymentToken);
        }

        private void TheqaAuthenticationFailed(CivilIdDataResponse result)
        {
            // On iOS the web view is closed by a messenger broadcast and navigation goes back at
            // once. On Android the dialog is awaited closed before going back.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                Messenger.Default.Send("dismiss", IdentityCivilIdMessengerKey.DismissWebView);
                RunOnMainThread(async () =>
                {
                    _navigationService.GoBack();
                });
            }
            else
            {
                RunOnMainThread(async () =>
                {
                    await base.djv.CloseCurrentDialog();
                    // Navigation back runs on the main thread once the dialog has closed.
                    _navigationService.GoBack();

                    // Only the Android branch runs the ID-card update failure step.
                    if (FlowType == "UPDATE_ID_CARD")
                    {
                        UpdateIDAsyncWithTheqaFailed();
                    }
                });
            }
        }

        /// <summary>
        /// The handler is async void and is called from the polling loop, so exceptions from the
        /// flow handlers below are not caught by that loop's catch.
        /// </summary>
        private async void TheqaAuthenticationSuccessfull(CivilIdDataResponse response)
        {
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                Messenger.Default.Send("dismiss", IdentityCivilIdMessengerKey.DismissWebView);
            }
            else
            {
                RunOnMainThread(async () =>
                {
                    await base.djv.CloseCurrentDialog();
                });
            }
            // The web view is dismissed before branching. On Android, IsLoading is set to true
            // here, while on iOS it is left as it was.
            if (FlowType == "LOGIN_WITH_THEQA")
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsLoading = true;
                }
                // MSISDN is taken from the verified response and passed to DoHELogin, which starts
                // the login.
                MSISDN = response.primaryMsisdn;
                await DoHELogin(true, response.primaryMsisdn);
                IsLoading = false;
            }
            else if (FlowType == "ONBOARDING_POSTPAID" || FlowType == "ONBOARDING_PREPAID" || FlowType == "ONBOARDING_MNP")
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsLoading = true;
                }
                await SaveChangesAsyncForTheqa(response);
                IsLoading = false;
            }
            else if (FlowType == "SIM_REPLACEMENT")
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsLoading = true;
                }
                // This branch does not set IsLoading afterwards.
                await SaveChangesAsyncSimReplacement_Theqa(response);
            }
            else if (FlowType == "ONBOARDING_FIXED")
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsLoading = true;
                }
                await SaveChangesAsyncOnboardingFTTH_Theqa(response);
                IsLoading = false;
            }
            else if (FlowType == "UPDATE_ID_CARD")
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsLoading = true;
                }
                // The call is not awaited, so IsLoading is cleared on the next line without
                // waiting for the update.
                UpdateIDAsyncWithTheqaSuccess();
                IsLoading = false;
            }
        }

        public void NavigateToCheckout()
        {
            NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
        }
        public static class IdentityCivilIdMessengerKey
        {
            public const string DismissWebView = "DismissWebView";
            public const string OnPLoginSuccessful = "OnPLoginSuccessful";
            public const string OnLoginFailure = "OnLoginFailure";
        }
        public void NavigateToForceUpdate(string message)
        {
            // The message is passed as the navigation parameter and the view is presented with the
            // PRESENT stack mode.
            this.NavigateTo<string>("ForceUpdateView", message, NavigationStackMode.PRESENT);
        }

        /// <summary>
        /// The method contains no await, so the returned task completes once LoginManager.Login
        /// returns. The login outcome arrives later through OnLoginSuccessful or OnLoginFailure.
        /// </summary>
        public async Task DoHELogin(bool reachableViaDataNetwork, string msisdn)
        {
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                IsLoading = true;
            }
            var loginRequest = new LoginRequest(LoginType.THEQA_ENRICHMENT, LoginTypeDetail.Theqa_Enrichment, true);
            var loginResponse = new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure);
            // When reachableViaDataNetwork is true, the MSISDN is placed in the header and also
            // written to secure storage. Otherwise the header value is cleared. The success flow
            // always passes true.
            if (reachableViaDataNetwork)
            {
                Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
            }
            else
            {
                Globals.NetworkHeader.SC_HE_VALUE = "";
            }
            LoginManager.Login(loginRequest, msisdn, loginResponse, null);
        }

        private void OnLoginSuccessful(LoginResponse response)
        {
            // Marks the session as a completed identity login, clears quick-login mode, and
            // broadcasts the response to receivers registered with the OnPLoginSuccessful token.
            Globals.IsUserLoggedInWithTheqa = true;
            IsLoading = false;
            Globals.ISQuickloginFlow = false;
            Messenger.Default.Send(response, IdentityCivilIdMessengerKey.OnPLoginSuccessful);
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.THEQALOGIN, CleverTapConstants.SuccessName.SUCCESS, "");
        }

        private void OnLoginFailure(RequestError error)
        {
            // Resets the identity-login flag, broadcasts the error on the OnLoginFailure token,
            // and logs error.Message with the failure event.
            Globals.IsUserLoggedInWithTheqa = false;
            IsLoading = false;
            Messenger.Default.Send(error, IdentityCivilIdMessengerKey.OnLoginFailure);
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.THEQALOGIN, CleverTapConstants.FailureName.FAILURE, error.Message);
        }
        #endregion
        /// <summary>
        /// This is the backing field for IdentitySelectionOptionsTitleText. Nothing in this class
        /// assigns it except that property's setter.
        /// </summary>
        protected string _identitySelectionOptionsTitleText;
    }
}
