/*
 * A view model for a screen that looks up business work orders by work order number, with CRN and
 * mobile number also asked for when no non-guest user is signed in. Each text setter recomputes
 * whether the proceed footer is enabled, and the proceed command validates before acting. The
 * first successful lookup fills TrackOrderCollection and flips the visibility flags, and later
 * presses start a support call instead of a new search. LoadDataAsync installs the validation
 * rules, so it must run before ProceedSearchCommand can validate anything. String messages on
 * Messenger.Default tell the view to refresh its table, update its footer or place a call.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Selfcare.B2B.BL.Manager;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.ViewModels.TrackOrder
{
    /// <summary>
    /// Holds the form text, label text, visibility flags and result collection bound by the
    /// track-order view; commands are created in the constructor.
    /// </summary>
    public class B2BTrackWorkOrderViewModel : BaseSideMenuViewModel
    {
        #region -- Commands --
        public RelayCommand ProceedSearchCommand { get; private set; }
        /// <summary>
        /// Builds the two-phase proceed action: it does nothing while validation fails, searches
        /// while the status view is hidden, and otherwise calls support.
        /// </summary>
        private RelayCommand CreateProceedSearchCommand()
        {
            return new RelayCommand(async () =>
            {
                //Validate
                if (await ValidateModel())
                {
                    // IsToHideStatusView is set true by LoadLabels and becomes false only after a
                    // lookup returns at least one row, so until then every valid press runs a new
                    // search.
                    if (IsToHideStatusView)
                    {
                        await SubmitB2BTrackOrderAsync();
                        return;
                    }

                    // On Android the number is dialled directly through IPhoneDialerService, and
                    // nothing happens if that service is not registered; other platforms send the
                    // number under the customer-care key for the view to handle.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        if (SimpleIoc.Default.IsRegistered<IPhoneDialerService>())
                        {
                            SimpleIoc.Default.GetInstance<IPhoneDialerService>().CallNumber("5555");
                        }
                    }
                    else
                    {
                        Messenger.Default.Send("5555", TrackWorkOrderMessengerKeys.B2BTrackOrderCustomerCareCall);
                    }
                    
                }
            });
        }

        public RelayCommand KnowMoreButtonCommand { get; private set; }
        /// <summary>
        /// Sends an empty payload under the table-update key, the same message the button checks
        /// send when a required field is blank.
        /// </summary>
        private RelayCommand CrateKnowMoreButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                Messenger.Default.Send("", TrackWorkOrderMessengerKeys.B2BTrackOrderTableUpdate);
            });
        }
        #endregion

        #region -- Properties --
        protected string _crnNumberTitle;
        public string CRNNumberTitle
        {
            get { return _crnNumberTitle; }
            set { Set(() => CRNNumberTitle, ref _crnNumberTitle, value); }
        }

        protected string _crnNumberPlaceHolder;
        public string CRNNumberPlaceHolder
        {
            get { return _crnNumberPlaceHolder; }
            set { Set(() => CRNNumberPlaceHolder, ref _crnNumberPlaceHolder, value); }
        }

        protected string _crnNumberText;
        public string CRNNumberText
        {
            get { return _crnNumberText; }
            set
            {
                Set(() => CRNNumberText, ref _crnNumberText, value);
                // Every edit of any of the three input fields re-runs HandleProceedButton, so the
                // footer state always follows the current text.
                HandleProceedButton();
            }
        }
        /// <summary>
        /// Picks the rule by HasActiveUser alone, so a signed-in guest gets the work-order-only
        /// rule here even though AddValidationRules still requires CRN and mobile for guests. Each
        /// check runs twice and may send the table-update message twice. Example: no user, CRN
        /// "123", mobile "", work order "W1" gives false for both flags.
        /// </summary>
        public void HandleProceedButton()
        {
            if (!UserManager.Instance.HasActiveUser)
            {
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabled();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabled();
                
            }
            else
            {
                ConfirmButtonEnabled = CheckIfConfirmButtonIsEnabledPostLogin();
                IsFooterEnabled = CheckIfConfirmButtonIsEnabledPostLogin();
            }
        }

        protected string _mobileNumberTitle;
        public string MobileNumberTitle
        {
            get { return _mobileNumberTitle; }
            set { Set(() => MobileNumberTitle, ref _mobileNumberTitle, value); }
        }

        protected string _mobileNumberPlaceHolder;
        public string MobileNumberPlaceHolder
        {
            get { return _mobileNumberPlaceHolder; }
            set { Set(() => MobileNumberPlaceHolder, ref _mobileNumberPlaceHolder, value); }
        }

        protected string _mobileNumberText;
        public string MobileNumberText
        {
            get { return _mobileNumberText; }
            set {
                
                Set(() => MobileNumberText, ref _mobileNumberText, value);
                HandleProceedButton();
            }
        }

        protected string _workOrderNumberTitle;
        public string WorkOrderNumberTitle
        {
            get { return _workOrderNumberTitle; }
            set { Set(() => WorkOrderNumberTitle, ref _workOrderNumberTitle, value); }
        }

        protected string _workOrderNumberPlaceHolder;
        public string WorkOrderNumberPlaceHolder
        {
            get { return _workOrderNumberPlaceHolder; }
            set { Set(() => WorkOrderNumberPlaceHolder, ref _workOrderNumberPlaceHolder, value); }
        }

        protected string _workOrderNumberText;
        public string WorkOrderNumberText
        {
            get { return _workOrderNumberText; }
            set
            {
                Set(() => WorkOrderNumberText, ref _workOrderNumberText, value);
                HandleProceedButton();
            }
        }

        private bool _confirmButtonEnabled;
        public bool ConfirmButtonEnabled
        {
            get { return _confirmButtonEnabled; }
            set { Set(() => ConfirmButtonEnabled, ref _confirmButtonEnabled, value); }
        }

        protected string _footerButtonText;
        public string FooterButtonText
        {
            get { return _footerButtonText; }
            set { Set(() => FooterButtonText, ref _footerButtonText, value); }
        }

        protected string _workOrderStatusText;
        public string WorkOrderStatusText
        {
            get { return _workOrderStatusText; }
            set { Set(() => WorkOrderStatusText, ref _workOrderStatusText, value); }
        }

        /// <summary>
        /// Filled by SubmitB2BTrackOrderAsync through ClearAll and Reset, and replaced with a new
        /// empty collection by Clean.
        /// </summary>
        protected FastObservableCollection<B2BTrackOrderResponse> _trackOrderCollection;
        public FastObservableCollection<B2BTrackOrderResponse> TrackOrderCollection
        {
            get { return _trackOrderCollection; }
            set
            {
                Set(() => TrackOrderCollection, ref _trackOrderCollection, value);
            }
        }

        /// <summary>
        /// Also decides which branch ProceedSearchCommand takes; Clean does not reset it, so after
        /// a successful lookup the command keeps calling support until LoadLabels runs again.
        /// </summary>
        protected bool _isToHideStatusView;
        public bool IsToHideStatusView { 
            get { return _isToHideStatusView; }
            set { Set(() => IsToHideStatusView, ref _isToHideStatusView, value); }
        }

        /// <summary>
        /// True for signed-in non-guest users, whose mobile number comes from the account, and
        /// after any lookup that returns rows.
        /// </summary>
        public bool _isToHideMOBCRNTextFields;
        public bool IsToHideMOBCRNTextFields
        {
            get { return _isToHideMOBCRNTextFields; }
            set { Set(() => IsToHideMOBCRNTextFields, ref _isToHideMOBCRNTextFields, value); }
        }

        public bool _isToHideKnowMoreButton;
        public bool IsToHideKnowMoreButton
        {
            get { return _isToHideKnowMoreButton; }
            set { Set(() => IsToHideKnowMoreButton, ref _isToHideKnowMoreButton, value); }
        }
        #endregion

        #region -- Constructors ---
        /// <summary>
        /// Commands and the collection exist before LoadDataAsync, so bindings resolve and
        /// SubmitB2BTrackOrderAsync can call ClearAll on a non-null collection.
        /// </summary>
        public B2BTrackWorkOrderViewModel()
        {
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            ProceedSearchCommand = CreateProceedSearchCommand();
            KnowMoreButtonCommand = CrateKnowMoreButtonCommand();
            TrackOrderCollection = new FastObservableCollection<B2BTrackOrderResponse>();
        }
        #endregion

        #region -- loadData --
        /// <summary>
        /// Labels are loaded and the visibility flags reset before the rules are added.
        /// AddValidationRules comes last, after IsLoading is cleared, and reads the user state as
        /// it is at that moment. Any exception is swallowed.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            try
            {
                FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
                IsLoading = true;
                await base.LoadDataAsync();
                LoadLabels();
                IsLoading = false;
                AddValidationRules();
            }
            catch (Exception _)
            {
            }
        }
        #endregion

        #region -- Loads / Inits --

        /// <summary>
        /// Puts every visibility flag back to its starting state on each load and disables the
        /// footer until the text setters enable it. Each field's title and placeholder share the
        /// same language string.
        /// </summary>
        private void LoadLabels()
        {

            try
            {
                TitleView = _languageManager.Language.Title.OrderTracking;
                CRNNumberTitle = _languageManager.Language.Placeholder.EnterCRNNumber;
                CRNNumberPlaceHolder = _languageManager.Language.Placeholder.EnterCRNNumber;

                MobileNumberTitle = _languageManager.Language.Placeholder.EnterYourMobileNumber;
                MobileNumberPlaceHolder = _languageManager.Language.Placeholder.EnterYourMobileNumber;

                WorkOrderNumberTitle = _languageManager.Language.Placeholder.EnterWorkOrderNumber;
                WorkOrderNumberPlaceHolder = _languageManager.Language.Placeholder.EnterWorkOrderNumber;

                FooterButtonText = _languageManager.Language.BtnLabel.Proceed;
                IsFooterEnabled = false;
                IsToHideKnowMoreButton = true;
                IsToHideStatusView = true;
                IsToHideMOBCRNTextFields = false;
                // Only a signed-in user who is not a guest has the CRN and mobile fields hidden; a
                // guest still sees them.
                if (UserManager.Instance.HasActiveUser)
                {
                    if (!UserManager.Instance.ActiveUser.IsGuest)
                    {
                        IsToHideMOBCRNTextFields = true;
                    }
                }
            }
            catch
            {
            }
        }

        public static class B2BTrackWorkOrderViewModelFieldKey
        {
            public const string WorkOrder = "EmailText";
            public const string PhoneNumber = "PhoneNumber";
            public const string CRNNumber = "VerifyOTPClick";
            public const string DocumentId = "DocumentIdOnEditText";
            public const string City = "SelectedCityText";
            public const string CameraPermissions = "CameraPermissions";
        }
        #endregion

        #region -- clean--
        /// <summary>
        /// Each assignment goes through its property setter, so HandleProceedButton runs three
        /// times and leaves the footer disabled; the visibility flags are left as they are.
        /// </summary>
        public void Clean()
        {
            WorkOrderNumberText = string.Empty;
            CRNNumberText = string.Empty;
            MobileNumberText = string.Empty;
            TrackOrderCollection = new FastObservableCollection<B2BTrackOrderResponse>();
            
        }
        #endregion

        #region -- Validations--
        /// <summary>
        /// Runs every registered rule, and only when one fails updates the form. For each
        /// FormFields entry it shows the first error whose Target text equals the entry's key and
        /// hides any other error. Example: with only the work order empty, that field shows
        /// ValidationInvalid and the others are cleared. On success, errors already shown are left
        /// as they are.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var result = await Validator.ValidateAllAsync();

            if (!result.IsValid)
            {
                foreach (var myitem in FormFields)
                {
                    ValidationError error = result.ErrorList.FirstOrDefault(x => x.Target.ToString() == myitem.Key);
                    if (error != null)
                    {
                        myitem.Value.ShowError(error.ErrorText);
                    }
                    else
                    {
                        myitem.Value.HideError();
                    }
                }
            }
            return result.IsValid;
        }

        /// <summary>
        /// Rules are cleared before base rules are added, so running LoadDataAsync again replaces
        /// the rules instead of stacking duplicates.
        /// </summary>
        protected override void AddValidationRules()
        {
            Errors?.Clear();
            Validator.RemoveAllRules();

            base.AddValidationRules();
            try
            {

                // Required for every user. IsNullOrEmpty lets whitespace-only text pass this rule,
                // while the button checks use IsNullOrWhiteSpace and keep the footer disabled for
                // such text.
                Validator.AddRule(() => WorkOrderNumberText,
                    () => RuleResult.Assert(!string.IsNullOrEmpty(WorkOrderNumberText), _languageManager.Language.Error.ValidationInvalid));

                // Validation runs the ValidateAllAsync rules; CRN and mobile rules are added only
                // when this condition holds, so otherwise those fields are needed only to
                // enable the button, not to pass validation.
                if (!UserManager.Instance.HasActiveUser || UserManager.Instance.ActiveUser.IsGuest)
                {
                    Validator.AddRule(() => CRNNumberText,
                   () => RuleResult.Assert(!string.IsNullOrEmpty(CRNNumberText), _languageManager.Language.Error.ValidationInvalid));

                    Validator.AddRule(() => MobileNumberText,
                    () => RuleResult.Assert(!string.IsNullOrEmpty(MobileNumberText), _languageManager.Language.Error.ValidationInvalid));
                }
           
            }
            catch (Exception ex)
            {
                var Msg = ex.Message;
            }
        }
        #endregion

        #region -- Track Order --

        /// <summary>
        /// Pre-login rule: all three fields must contain non-whitespace text; any blank field also
        /// sends an empty table-update message.
        /// </summary>
        private bool CheckIfConfirmButtonIsEnabled()
        {
            if (string.IsNullOrWhiteSpace(CRNNumberText) || string.IsNullOrWhiteSpace(MobileNumberText) || string.IsNullOrWhiteSpace(WorkOrderNumberText))
            {
                Messenger.Default.Send("", TrackWorkOrderMessengerKeys.B2BTrackOrderTableUpdate);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Post-login rule: only the work order number is required.
        /// </summary>
        private bool CheckIfConfirmButtonIsEnabledPostLogin()
        {
            if (string.IsNullOrWhiteSpace(WorkOrderNumberText))
            {
                Messenger.Default.Send("", TrackWorkOrderMessengerKeys.B2BTrackOrderTableUpdate);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the loader and queries B2BServiceManager, then either shows the returned rows and
        /// changes the visibility flags or shows an alert; every path clears IsLoading.
        /// </summary>
        private async Task SubmitB2BTrackOrderAsync()
        {
            try
            {             
                IsLoading = true;
                // Clearing before the request means a failed or empty lookup leaves no earlier
                // rows on screen.
                TrackOrderCollection.ClearAll();
                var mobileNumber = MobileNumberText;
                // For any active user, guests included, the account Msisdn replaces the typed
                // mobile number; the CRN is always taken from the text field.
                if (UserManager.Instance.HasActiveUser)
                {
                    mobileNumber = UserManager.Instance.ActiveUser.Msisdn;
                }
                Matrixx20Response<List<B2BTrackOrderResponse>> b2bTrackOrderResponse =
                    await B2BServiceManager.GetB2BTrackOrder(new B2BTrackOrderRequest(WorkOrderNumberText,
                    mobileNumber, CRNNumberText));

                if (b2bTrackOrderResponse.HasSuccess)
                {
                    // A successful response with zero rows shows a "No data found" alert and
                    // leaves the flags and the command phase unchanged.
                    if (b2bTrackOrderResponse.Result.Count > 0)
                    {
                        IsToHideStatusView = false;
                        IsToHideMOBCRNTextFields = true;
                        IsToHideKnowMoreButton = false;

                        TrackOrderCollection.Reset(b2bTrackOrderResponse.Result);
                        // IsToHideStatusView was set false just above, so the status text is
                        // always the work order number here.
                        WorkOrderStatusText = IsToHideStatusView ? "" : string.Format(WorkOrderNumberText);

                        // The collection was just filled, so the payload is the contact-us label;
                        // the view receives it under B2BTrackOrderUpdate.
                        Messenger.Default.Send(TrackOrderCollection.Count > 0 ? _languageManager.Language.Label.contactus : _languageManager.Language.BtnLabel.Proceed, TrackWorkOrderMessengerKeys.B2BTrackOrderUpdate);

                        IsLoading = false;
                    }
                    else
                    {
                        IsLoading = false;
                        djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, "No data found");
                    }
                }
                else
                {
                    IsLoading = false;
                    djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, b2bTrackOrderResponse.ErrorMessage);
                }
            }
            catch (RequestError reqError)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, reqError.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
        }
        /// <summary>
        /// Tokens for the string messages sent on Messenger.Default; a receiver must register with
        /// the same token to get them.
        /// </summary>
        public static class TrackWorkOrderMessengerKeys
        {
            public const string B2BTrackOrderUpdate = "B2BTrackOrderUpdate";
            public const string B2BTrackOrderTableUpdate = "B2BTrackOrderTableUpdate";
            public const string B2BTrackOrderCustomerCareCall = "B2BTrackOrderCustomerCareCall";
        }
        #endregion
    }
}
