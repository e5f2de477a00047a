/*
 * Fetches the identity providers offered for the current FlowType, shows them, and reacts to the
 * user's pick. A provider whose scanType is "THEQA" leads to the civil ID view. Any other provider
 * starts the Veltezo scan through GetTokenFromVeltezo, with VeltezoCallBackCommand as the
 * continuation. The callback sends the result to a flow-specific save method that this class does
 * not define, then clears ISIdentitySelectionOptionsLoaded. That flag is the state shared by
 * LoadDataAsync, the choose command and the callback. FlowType must be set before LoadDataAsync
 * runs, because both the request type and the callback branch are chosen from it.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Plugin.Settings;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Forms;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Derives from BasePaymentViewModel, but both payment handlers at the end are empty, so
    /// payment outcomes have no effect on this screen.
    /// </summary>
    public class IdentityVerificationStepsViewModel : BasePaymentViewModel
    {
        public string ScreenName;
        public Matrixx20SimDetails _simReplacementType;
        protected string _emailAddress;
        /// <summary>
        /// Starts false, so the first LoadDataAsync fetches the options. It is public, so code
        /// outside this class can also read or reset it.
        /// </summary>
        public bool ISIdentitySelectionOptionsLoaded  = false;
        private Matrixx20GetJWTResultFromVeltezoResponse VeltezoData;
        #region Properties

        protected string _flowType;
        protected FastObservableCollection<IdentityProvider> _identitySelectionOptionsCollection;
        protected string _identitySelectionOptionsTitleText;
        protected IdentityProvider _identitySelectionOption;
        string _simReplacementHeaderText;
        string _selectAnOptionText;
        string _selectMobileNumberDesc;
        string _selectMobileNumberText;
        string _otpDescription;
        string _footerNumberdescription;
        string _footerPriceDescription;
        string _verifyButtonTitle;
        FastObservableCollection<Matrixx20LinkedNumbersDetails> _simReplacementLinkedNumbers;
        protected string _numberLabelText = "";
        protected bool _isNFCSupportPopupShown = false;
        protected bool _numberFieldHasBeenSelected = false;
        protected bool disableNumberSelection = false;


        #endregion

        #region Constructors
        /// <summary>
        /// Both commands and the options collection are created here, before any binding or load
        /// can use them.
        /// </summary>
        public IdentityVerificationStepsViewModel()
        {
            IsToHideBackButton = false;
            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            VerifyButtonTitle = _languageManager.Language.BtnLabel.Continue;
            IsFooterEnabled = true;
            ChooseIdentityVerificationCommand = CreateChooseIdentityVerificationCommand();
            // Must exist before LaunchVeltezo runs, because that method passes this command on as
            // the continuation for the scan result.
            VeltezoCallBackCommand = CreateVeltezoCallBackCommand();
            // GetIdentitySelectionOptionsAsync fills this instance through Reset rather than
            // replacing it, so it must not be null when a load starts.
            IdentitySelectionOptionsCollection = new FastObservableCollection<IdentityProvider>();
        }
        #endregion

        #region Methods
        public override async Task LoadDataAsync()
        {
            // The screen-view analytics event is pushed on every appearance, even when the options
            // are not fetched again.
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.ScanningOptionsPage);

            // Options are fetched only while this flag is false. It is set after a successful load
            // and when a provider is chosen, so returning from the scan does not refetch. Each
            // Veltezo callback path clears it again, so the next appearance reloads.
            if (!ISIdentitySelectionOptionsLoaded)
                await GetIdentitySelectionOptionsAsync();
        }

        /// <summary>
        /// Builds a request whose type is chosen from FlowType, asks Matrixx20PlanManager for the
        /// providers, and either fills the list or shows the error view. IsLoading brackets the
        /// whole call.
        /// </summary>
        protected async Task GetIdentitySelectionOptionsAsync()
        {

            IsLoading = true;

            Matrixx20IdentitySelectionRequest _request = new Matrixx20IdentitySelectionRequest();
            // ONBOARD is the default. A FlowType not listed below, including null, is sent as
            // ONBOARD. For example, "ONBOARDING_FIXED" and "ONBOARDING_POSTPAID" both send
            // ONBOARD, while "ONBOARDING_MNP" sends its own value.
            _request.RequestType = "ONBOARD";
            if (FlowType == "ONBOARDING_POSTPAID" || FlowType == "ONBOARDING_PREPAID" || FlowType == "ONBOARDING_FIXED")
            {
                _request.RequestType = "ONBOARD";
            }
            else if (FlowType == "SIM_REPLACEMENT")
            {
                _request.RequestType = "SIM_REPLACEMENT";
            }
            else if (FlowType == "ONBOARDING_MNP")
            {
                _request.RequestType = "ONBOARDING_MNP";
            }
            else if (FlowType == "UPDATE_ID_CARD")
            {
                _request.RequestType = "UPDATE_ID_CARD";
            }

            Matrixx20Response<IdentitySelectionOptions> _response = new Matrixx20Response<IdentitySelectionOptions>();

            // Only HasSuccess, Result and ErrorMessage of the response are read below.
            _response = await Matrixx20PlanManager.Instance.GetIdentitySelectionOptions(_request);

            if (_response.HasSuccess)
            {
                // A successful response with no Result or with an empty provider list is shown as
                // an error, using the response's ErrorMessage.
                if (_response.Result != null && _response.Result.identityProvider.Count > 0)
                {
                    TitleView = _response.Result.pageTitle;
                    IdentitySelectionOptionsTitleText = _response.Result.contentTitle;
                    IsToShowErrorMessageView = false;

                    // The provider list goes to the existing collection's Reset, so the
                    // IdentitySelectionOptionsCollection setter is not called.
                    IdentitySelectionOptionsCollection.Reset(_response.Result.identityProvider);
                    // The flag is set only on this path. After either error path it stays false,
                    // so the next LoadDataAsync tries again.
                    ISIdentitySelectionOptionsLoaded = true;

                }
                else
                {
                    // The error view shows the ErrorMessage from the response. TitleView and the
                    // content title keep their earlier values.
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = _response.ErrorMessage;
                }
            }
            else
            {
                IsToShowErrorMessageView = true;
                ErrorMessageViewTitleText = _response.ErrorMessage;
            }

            IsLoading = false;
        }


        #endregion
        #region Commands

        public RelayCommand ChooseIdentityVerificationCommand { get; private set; }

        /// <summary>
        /// Runs on the currently bound IdentitySelectionOption. If nothing is selected, reading
        /// scanType throws, the empty catch swallows it, and nothing happens.
        /// </summary>
        RelayCommand CreateChooseIdentityVerificationCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (IdentitySelectionOption.scanType == "THEQA")
                    {
                        // This global flag is written in both branches, so it always reflects the
                        // most recent choice made on this screen.
                        Globals.IsInTheqaFlow = true;
                        // No callback clears the flag on this path, so the options stay loaded
                        // when the user comes back from the civil ID view.
                        ISIdentitySelectionOptionsLoaded = true;
                        // FlowType is passed to the next view as its parameter.
                        NavigateTo("IdentityCivilIdView", FlowType);
                    }
                    else
                    {
                        Globals.IsInTheqaFlow = false;
                        // Set before launching the scan so that returning to this page does not
                        // trigger another options load while the Veltezo result is pending.
                        ISIdentitySelectionOptionsLoaded = true;
                        IsLoading = true;
                        // The scan result does not come back through this call. It is delivered
                        // later through VeltezoCallBackCommand, which is passed to
                        // GetTokenFromVeltezo.
                        await LaunchVeltezo();
                        // LaunchVeltezo catches its own exceptions, so this line always runs once
                        // the launch returns.
                        IsLoading = false;
                    }
                    // The analytics click event is pushed after navigation or the Veltezo launch has
                    // completed. It is skipped if either step throws.
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants
                            .ButtonActionName
                            .SCANNING_OPTINOS,
                        IdentitySelectionOption?.scanType));
                }
                catch (Exception ex)
                {
                }
            });
        }

       
        /// <summary>
        /// Sets IsLoading and awaits GetTokenFromVeltezo. Any exception is swallowed here, so the
        /// caller always continues with its IsLoading reset and analytics push.
        /// </summary>
        private async Task LaunchVeltezo()
        {
            try
            {
                IsLoading = true;
                // VeltezoCallBackCommand is handed over as the continuation. It receives the JWT
                // response paired with a string and dispatches on FlowType.
                await GetTokenFromVeltezo(false, VeltezoCallBackCommand,"",false);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The tuple carries the Veltezo JWT response and an accompanying string. Both are forwarded
        /// unchanged to the flow-specific save method.
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse,string)> VeltezoCallBackCommand { get; set; }

        /// <summary>
        /// Branches on FlowType when the scan result arrives. A FlowType not listed does nothing,
        /// and ISIdentitySelectionOptionsLoaded stays true.
        /// </summary>
        RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> CreateVeltezoCallBackCommand()
        {
            return new RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)>(async response =>
            {
                try
                {
                    // ONBOARDING_MNP shares the onboarding save path here, although it sends its
                    // own request type when the options are fetched.
                    if (FlowType == "ONBOARDING_POSTPAID" || FlowType == "ONBOARDING_PREPAID" || FlowType == "ONBOARDING_MNP")
                    {
                        IsLoading = true;
                        await SaveChangesAsyncForVeltezo(response.Item1, response.Item2);
                        IsLoading = false;
                        ISIdentitySelectionOptionsLoaded = false;
                    }
                    else if (FlowType == "SIM_REPLACEMENT")
                    {
                        // Unlike the other branches, this one does not clear IsLoading itself. It
                        // resets IsNFCSupportPopupShown instead.
                        IsLoading = true;
                        await SaveChangesAsyncSimReplacement_Veltezo(response.Item1, response.Item2);
                        IsNFCSupportPopupShown = false;
                        ISIdentitySelectionOptionsLoaded = false;
                    }
                    else if (FlowType == "ONBOARDING_FIXED")
                    {
                        IsLoading = true;
                        await SaveChangesAsyncOnboardingFTTH_Veltezo(response.Item1, response.Item2);
                        IsLoading = false;
                        ISIdentitySelectionOptionsLoaded = false;
                    }
                    else if (FlowType == "UPDATE_ID_CARD")
                    {
                        IsLoading = true;
                        await UpdateIDAsyncWithVeltezo(response.Item1, response.Item2);
                        IsLoading = false;
                        ISIdentitySelectionOptionsLoaded = false;
                    }
                }
                catch (Exception e)
                {
                    // If any save throws, loading is cleared and the flag is reset, so the next
                    // appearance fetches the options again.
                    IsLoading = false;
                    ISIdentitySelectionOptionsLoaded = false;
                }
            });
        }



        #endregion


        #region Public Data Members

        /// <summary>
        /// Selects both the request type in GetIdentitySelectionOptionsAsync and the branch in the
        /// Veltezo callback, so it must be set before the page loads. This and the properties below
        /// write their backing fields through the inherited Set, which names the property by
        /// expression.
        /// </summary>
        public string FlowType
        {
            get => _flowType;
            set => Set(() => FlowType, ref _flowType, value);
        }

        public string EmailAddress
        {
            get => _emailAddress;
            set => Set(() => EmailAddress, ref _emailAddress, value);
        }

        /// <summary>
        /// Bound list of providers. It is filled in place by Reset after a successful load.
        /// </summary>
        public FastObservableCollection<IdentityProvider> IdentitySelectionOptionsCollection
        {
            get => _identitySelectionOptionsCollection;
            set => Set(() => IdentitySelectionOptionsCollection, ref _identitySelectionOptionsCollection, value);
        }

        public string IdentitySelectionOptionsTitleText
        {
            get => _identitySelectionOptionsTitleText;
            set => Set(() => IdentitySelectionOptionsTitleText, ref _identitySelectionOptionsTitleText, value);
        }

        /// <summary>
        /// The provider chosen by the user. The choose command reads its scanType to pick between
        /// the civil ID navigation and the Veltezo scan.
        /// </summary>
        public IdentityProvider IdentitySelectionOption
        {
            get => _identitySelectionOption;
            set => Set(() => IdentitySelectionOption, ref _identitySelectionOption, value);
        }

        public string SimReplacementHeaderText
        {
            get => _simReplacementHeaderText;
            set => Set(() => SimReplacementHeaderText, ref _simReplacementHeaderText, value);
        }
        public string SelectAnOptionText
        {
            get => _selectAnOptionText;
            set => Set(() => SelectAnOptionText, ref _selectAnOptionText, value);
        }
        public string SelectMobileNumberDesc
        {
            get => _selectMobileNumberDesc;
            set => Set(() => SelectMobileNumberDesc, ref _selectMobileNumberDesc, value);
        }
        public string SelectMobileNumberText
        {
            get => _selectMobileNumberText;
            set => Set(() => SelectMobileNumberText, ref _selectMobileNumberText, value);
        }
        public string OtpDescription
        {
            get => _otpDescription;
            set => Set(() => OtpDescription, ref _otpDescription, value);
        }
        public string FooterNumberdescription
        {
            get => _footerNumberdescription;
            set => Set(() => FooterNumberdescription, ref _footerNumberdescription, value);
        }
        public string FooterPriceDescription
        {
            get => _footerPriceDescription;
            set => Set(() => FooterPriceDescription, ref _footerPriceDescription, value);
        }
        public string VerifyButtonTitle
        {
            get => _verifyButtonTitle;
            set => Set(() => VerifyButtonTitle, ref _verifyButtonTitle, value);
        }

        public FastObservableCollection<Matrixx20LinkedNumbersDetails> SimReplacementLinkedNumbers
        {
            get => _simReplacementLinkedNumbers;
            set => Set(() => SimReplacementLinkedNumbers, ref _simReplacementLinkedNumbers, value);
        }

        public string NumberLabelText
        {
            get => _numberLabelText;
            set => Set(() => NumberLabelText, ref _numberLabelText, value);
        }

        /// <summary>
        /// Cleared by the SIM_REPLACEMENT branch of the Veltezo callback once its save completes.
        /// </summary>
        public bool IsNFCSupportPopupShown
        {
            get => _isNFCSupportPopupShown;
            set => Set(() => IsNFCSupportPopupShown, ref _isNFCSupportPopupShown, value);
        }

        public bool NumberFieldHasBeenSelected
        {
            get => _numberFieldHasBeenSelected;
            set => Set(() => NumberFieldHasBeenSelected, ref _numberFieldHasBeenSelected, value);
        }

        public bool DisableNumberSelection
        {
            get => disableNumberSelection;
            set => Set(() => DisableNumberSelection, ref disableNumberSelection, value);
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Left empty, so a completed payment has no effect in this view model.
        /// </summary>
        protected override void PaymentDoneSuccessfulyHandler(int transactionID)
        {
        }

        /// <summary>
        /// Left empty as well, so a failed payment is not handled in this view model.
        /// </summary>
        protected override void PaymentFailedHandler()
        {
        }
        #endregion
    }
}
