/*
 * View model for a phone-number quick-login screen. The constructor wires up the commands and the
 * phone validation rule, and LoadDataAsync fills the localized labels. The OpenQuickLoginOTP
 * command runs GenerateQuickLoginOTPAsync. That method validates, asks Matrixx20UserManager for an
 * OTP, then either navigates to VerifyOTP or shows an error dialog whose button runs
 * GoCancelCommand. The view registers its inputs through AddFormField so that ValidateModel can
 * show or hide a per-field error keyed by property name.
 */
#region

using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace Selfcare.PCL
{
    public class QuickLoginViewModel : BaseLoginFlowViewModel
    {
        
        #region Constructors

        public QuickLoginViewModel()
        {
            OpenQuickLoginOTP = CreateGoToQuickLoginOTPCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            FormFields = new Dictionary<string, IFormField>();
            // Errors comes from a validation run made before AddValidationRules, so the phone rule
            // is not part of that run.
            Errors = Validator.ValidateAll().ErrorList;
            AddValidationRules();
            IsToHideLoginFlowHeaderImage = false;
        }

        #endregion

        #region Life Cycles

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            LoadLabels();
            // Clears the sign-up flag every time this screen loads.
            Globals.ISSignUpFlow = false;
        }
        private void LoadLabels()
        {
            LoginFlowHeaderImage = "quick_login_header";
            LoginFlowHeaderLabel = _languageManager.Language.BtnLabel.QuickLogin;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.TellUsYourPhoneNumber;
            PhoneNumberLabel = _languageManager.Language.Placeholder.PlaceholderPhoneNumber.ToUpper();
            VerificationCodeMessageLabel = _languageManager.Language.Label.WeWillSendVerificationCode;
            NextButtonTitleLabel = _languageManager.Language.BtnLabel.Next;
        }
        #endregion

        #region Methods & Commands

        public async void GenerateQuickLoginOTPAsync()
        {
            Errors.Clear();
            // Validation runs first, and the null or empty check also guards the request. If
            // either fails, nothing else happens and IsLoading is never touched.
            if (await ValidateModel() && PhoneNumber != null && PhoneNumber != "")
            {
                IsLoading = true;
                var response =
                    await Matrixx20UserManager.Instance.GenerateOTP(PhoneNumber, true);

                if (response.HasSuccess)
                {
                    // Set only on success, just before the phone number is passed to VerifyOTP as
                    // the navigation argument.
                    Globals.ISQuickloginFlow = true;
                    NavigateTo("VerifyOTP", PhoneNumber);
                    if (OnBoardingDataManager.Instance.IsOoMigration)
                    {
                        // In the migration case, QuickLogin is removed from the stack after moving
                        // to VerifyOTP.
                        _navigationService.RemoveViewFromStack("QuickLogin");
                    }
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("header_image",
                        response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok,
                        GoCancelCommand);
                }

                // Reached on both the success and the error-dialog paths.
                IsLoading = false;
            }
        }

        public RelayCommand GoCancelCommand { get; private set; }
        private RelayCommand CreateGoToCancelCommand() {
            return new RelayCommand(() => {
                djv.DismissOGGenericDialog();
            });
        }

        public RelayCommand OpenQuickLoginOTP { get; private set; }

        private RelayCommand CreateGoToQuickLoginOTPCommand()
        {
            return new RelayCommand(() =>
            {
                // GenerateQuickLoginOTPAsync is async void, so the command returns before the OTP
                // request finishes.
                GenerateQuickLoginOTPAsync();
            });
        }
        

        public async Task<bool> ValidateModel()
        {
            var validationResult = await Validator.ValidateAllAsync();
            // Field error states are only updated when the result is invalid. On a valid result
            // the loop is skipped and each field keeps its current state.
            if (validationResult.IsValid == false)
                foreach (var item in FormFields)
                {
                    var isError =
                        validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString().Equals(item.Key));
                    if (isError != null)
                        item.Value.ShowError(isError.ErrorText);
                    else item.Value.HideError();
                }

            return validationResult.IsValid;
        }

        private void AddValidationRules()
        {
            // The CannotBeBlank message is used for any failure of MandatoryPhoneIsValid, not only
            // for an empty number.
            Validator.AddRule(() => PhoneNumber,
                   () => RuleResult.Assert(ValidateFields.MandatoryPhoneIsValid(PhoneNumber),
                   _languageManager.Language.Error.CannotBeBlank));
        }

        public void AddFormField(string key, IFormField field)
        {
            // Registering the same key again replaces the earlier field instead of throwing.
            if (FormFields.ContainsKey(key))
                FormFields[key] = field;
            else FormFields.Add(key, field);
        }

        //Clear Data 
        public void Clean()
        {
            // An empty string, like null, makes GenerateQuickLoginOTPAsync skip the OTP request.
            PhoneNumber = "";
        }
        #endregion


        #region Data Binding

        private string _PhoneNumberLabel;
        public string PhoneNumberLabel
        {
            get => _PhoneNumberLabel;
            set => Set(() => PhoneNumberLabel, ref _PhoneNumberLabel, value);
        }

        private string _nextButtonTitleLabel;
        public string NextButtonTitleLabel
        {
            get => _nextButtonTitleLabel;
            set => Set(() => NextButtonTitleLabel, ref _nextButtonTitleLabel, value);
        }
        private string _verificationCodeMessageLabel;
        public string VerificationCodeMessageLabel
        {
            get => _verificationCodeMessageLabel;
            set => Set(() => VerificationCodeMessageLabel, ref _verificationCodeMessageLabel, value);
        }
        private string _phoneNumber;

        public string PhoneNumber
        {
            get => _phoneNumber;
            // Set raises property-changed only when the new value differs from the stored one.
            set => Set(() => PhoneNumber, ref _phoneNumber, value);
        }
        #endregion


    }

}
