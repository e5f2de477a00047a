/*
 * Handles the forgotten username or password screen: the user enters a phone number, and a single
 * validation rule checks it. Matrixx20UserManager.GenerateOTP then requests a one-time code for
 * that number. On success the flow moves to VerifyOTP with the phone number as its parameter. On
 * failure a dialog shows the response's error message, and its button only dismisses the dialog.
 * Input controls are registered through AddFormField, and ValidateModel matches each error's
 * target name to those keys, as on the change-password screen.
 */
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.PCL
{
    public class ForgotCredentialViewModel : BaseLoginFlowViewModel
    {
        private string _PhoneNumberLabel;
        private string _nextButtonTitleLabel;
        private string _verificationCodeMessageLabel;

        public ForgotCredentialViewModel()
        {
            OpenForgotPasswordOTP = CreateGoToForgotPasswordOTPCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            FormFields = new Dictionary<string, IFormField>();

            Errors = Validator.ValidateAll().ErrorList;

            // This flow hides the header image, and LoadLabels sets no header image name.
            IsToHideLoginFlowHeaderImage = true;

            AddValidationRules();
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();


            LoadLabels();
        }

        private void LoadLabels()
        {
            LoginFlowHeaderLabel = _languageManager.Language.Label.ForgetUsernamePassword;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.AnSMSmessagewillbesenttowithyourcredentials;

            PhoneNumberLabel = _languageManager.Language.Placeholder.PlaceholderPhoneNumber.ToUpper();
            // The button label keeps its original case, while the phone label is upper-cased.
            NextButtonTitleLabel = _languageManager.Language.BtnLabel.Send;
        }

        public RelayCommand OpenForgotPasswordOTP { get; private set; }
        RelayCommand CreateGoToForgotPasswordOTPCommand()
        {
            return new RelayCommand((async () =>
            {
                if (await ValidateModel())
                {
                    // Not awaited, so the command returns at once and GenerateQuickLoginOTPAsync
                    // manages IsLoading itself.
                    GenerateQuickLoginOTPAsync();
                }
            }));
        }

        private async void GenerateQuickLoginOTPAsync()
        {
            IsLoading = true;

            Matrixx20Response<Selfcare.DAL.Models.GenerateOtpResponse> response = await Matrixx20UserManager.Instance.GenerateOTP(PhoneNumber, false);
            // HasSuccess alone picks the branch; ErrorMessage is read only on failure.
            if(response.HasSuccess)
            {
                NavigateTo("VerifyOTP", PhoneNumber, NavigationStackMode.NORMAL);
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }

            // Reached after either branch, so the loading state clears even after navigation to
            // VerifyOTP has been requested.
            IsLoading = false;
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Unlike the change-password screen, cancelling here only closes the dialog, so the user
        /// stays to correct the number and retry.
        /// </summary>
        RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }


        public async Task<bool> ValidateModel()
        {
            var result = await Validator.ValidateAllAsync();

            if (!result.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var errorMsg = result.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);

                    if (errorMsg != null)
                    {
                        item.Value.ShowError(errorMsg.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            return result.IsValid;
        }

        private void AddValidationRules()
        {
            // Any failure of MandatoryPhoneIsValid, not only an empty entry, is reported with the
            // CannotBeBlank text under the target name PhoneNumber.
            Validator.AddRule(() => PhoneNumber, () =>
                RuleResult.Assert(ValidateFields.MandatoryPhoneIsValid(PhoneNumber), _languageManager.Language.Error.CannotBeBlank));
        }

        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
            {
                FormFields[key] = field;
            }
            else
            {
                FormFields.Add(key, field);
            }
        }

        /// <summary>
        /// Resets only the phone entry; the error list is not cleared here.
        /// </summary>
        public void Clean()
        {
            PhoneNumber = "";
        }

        public string PhoneNumberLabel
        {
            get => _PhoneNumberLabel;
            set => Set(() => PhoneNumberLabel, ref _PhoneNumberLabel, value);
        }

        public string NextButtonTitleLabel
        {
            get => _nextButtonTitleLabel;
            set => Set(() => NextButtonTitleLabel, ref _nextButtonTitleLabel, value);
        }

        public string VerificationCodeMessageLabel
        {
            get => _verificationCodeMessageLabel;
            set => Set(() => VerificationCodeMessageLabel, ref _verificationCodeMessageLabel, value);
        }

        private string _phoneNumber;
        /// <summary>
        /// Bound to the input, and used as the validation target, the number sent to GenerateOTP
        /// and the VerifyOTP navigation parameter.
        /// </summary>
        public string PhoneNumber
        {
            get => _phoneNumber;
            set => Set(() => PhoneNumber, ref _phoneNumber, value);
        }
    }
}
