/*
 * Drives a change-password screen where the user enters a new password and its confirmation.
 * Validation rules decide whether the request may be sent, and it goes to
 * UserManager.ResetPassword with success and error callbacks. Views register their input controls
 * through AddFormField under the keys in ChangePasswordViewModelFieldKey, and ValidateModel maps
 * each validation error back to the control with the same key. LoadDataAsync fills the header and
 * field labels from the language manager and clears both entries. Each outcome shows a dialog
 * whose button runs GoCancelCommand, which returns to the landing page on a cleared navigation
 * stack.
 */
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using MvvmValidation;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL
{
    public class ChangePasswordViewModel: BaseLoginFlowViewModel
    {
        private string _newPasswordLabel;
        private string _confirmPasswordLabel;
        private string _nextButtonTitleLabel;

        private string _oldpassword;
        private string _newPassword;
        private string _changePassword;

        public ChangePasswordViewModel()
        {
            OpenChangePassword = CreateChangePasswordCommand();
            GoCancelCommand = CreateGoToCancelCommand();

            FormFields = new Dictionary<string, IFormField>();

            // Errors is seeded from a validation run made before AddValidationRules registers any
            // rule; Clean later empties this same list.
            Errors = Validator.ValidateAll().ErrorList;
            AddValidationRules();

            IsToHideLoginFlowHeaderImage = false;
        }
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // Labels load after the base load finishes, and each load also resets both password
            // entries.
            LoadLabels();
        }

        private void LoadLabels()
        {
            LoginFlowHeaderImage = "otp_header";
            LoginFlowHeaderLabel = _languageManager.Language.Label.ChangePassword;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.PleaseEnterTheFollowingDetails;

            NewPasswordLabel = _languageManager.Language.Placeholder.PlaceholderNewPassword.ToUpper();
            ConfirmPasswordLabel = _languageManager.Language.Placeholder.PlaceholderConfirmPassword.ToUpper();


            NextButtonTitleLabel = _languageManager.Language.BtnLabel.Send.ToUpper();

            NewPassword = string.Empty;
            ChangePassword = string.Empty;
        }

        public RelayCommand OpenChangePassword { get; private set; }
        RelayCommand CreateChangePasswordCommand()
        {
            return new RelayCommand((async () =>
            {
                // The request is sent only when every registered rule passes; otherwise
                // ValidateModel has already marked the failing fields.
                if (await ValidateModel())
                {
                    // Not awaited, so the command returns while the request is in flight;
                    // IsLoading and the callbacks report the outcome.
                    GenerateChangePasswordAsync();
                }
            }));
        }

        private async void GenerateChangePasswordAsync()
        {
            this.IsLoading = true;

            // The request carries the active user's Id, OldPassword and the confirmation entry
            // ChangePassword; NewPassword is used only by the validation rules.
            UserManager.ResetPassword(new ChangePassword(UserManager.Instance.ActiveUser.Id, OldPassword, ChangePassword),
                new RequestHandler<bool>(response => onResetPasswordSuccess(response),
                    error => onResetPasswordFailure(error)));

        }

        /// <summary>
        /// A false response gets the UnableChangePassword dialog instead of the success one; both
        /// leave through GoCancelCommand.
        /// </summary>
        private void onResetPasswordSuccess(bool response)
        {
            this.IsLoading = false;

            if (response)
            {
                djv.ShowGenericConfirmationDialog("p2psuccessthum", _languageManager.Language.Title.Success, _languageManager.Language.Label.PasswordSuccesfullyChanged, _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Label.UnableChangePassword, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
            }
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Serves as the button action of every result dialog, so any outcome leaves this screen:
        /// the landing page opens on a cleared stack, then the dialog is dismissed.
        /// </summary>
        RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("NewLandingPage", NavigationStackMode.CLEAR_STACK);
                djv.DismissOGGenericDialog();
            });
        }

        /// <summary>
        /// Shows the error's own message in the slot the success dialog uses for its title, with an
        /// empty body.
        /// </summary>
        private void onResetPasswordFailure(RequestError error)
        {
            this.IsLoading = false;

            djv.ShowGenericConfirmationDialog("header_image", error.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
        }

        /// <summary>
        /// Runs every rule, then only when something failed walks the registered fields, showing on
        /// each the first error whose Target equals its key and hiding it otherwise. Example: if
        /// only the complexity rule fails, the NewPassword field shows YourPasswordNeedsToBeStrong
        /// and the ChangePassword field hides its error.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var result = await Validator.ValidateAllAsync();

            if (!result.IsValid)
            {
                foreach (var item in FormFields)
                {
                    // Target holds the property name from the rule's lambda, so it matches only a
                    // field registered under that exact name.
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
            // Each field has two rules and can fail both, but ValidateModel shows only the first
            // matching error; the match rule targets ChangePassword, so a mismatch appears on the
            // confirmation field.
            Validator.AddRule(() => NewPassword, () =>
                           RuleResult.Assert(ValidateFields.MandatoryPasswordIsComplexEnough(NewPassword), _languageManager.Language.Error.YourPasswordNeedsToBeStrong));

            Validator.AddRule(() => NewPassword, () =>
                          RuleResult.Assert(!ValidateFields.IsEmpty(NewPassword), _languageManager.Language.Error.CannotBeBlank));

            Validator.AddRule(() => ChangePassword, () =>
                          RuleResult.Assert(!ValidateFields.IsEmpty(ChangePassword), _languageManager.Language.Error.CannotBeBlank));

            Validator.AddRule(() => ChangePassword, () =>
                          RuleResult.Assert(ValidateFields.PasswordMatch(NewPassword, ChangePassword), _languageManager.Language.Error.PasswordsNeedToMatch));
        }

        /// <summary>
        /// Re-registering a key replaces the earlier control instead of throwing, as Dictionary.Add
        /// would on a duplicate.
        /// </summary>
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
        /// Clears the error list and both new-password entries; OldPassword is left as it is.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
            NewPassword = string.Empty;
            ChangePassword = string.Empty;

        }

        public string NewPasswordLabel
        {
            get => _newPasswordLabel;
            set => Set(() => NewPasswordLabel, ref _newPasswordLabel, value);
        }

        public string ConfirmPasswordLabel
        {
            get => _confirmPasswordLabel;
            set => Set(() => ConfirmPasswordLabel, ref _confirmPasswordLabel, value);
        }


        public string NextButtonTitleLabel
        {
            get => _nextButtonTitleLabel;
            set => Set(() => NextButtonTitleLabel, ref _nextButtonTitleLabel, value);
        }

        public string OldPassword
        {
            get => _oldpassword;
            set => Set(() => OldPassword, ref _oldpassword, value);
        }

        public string NewPassword
        {
            get => _newPassword;
            set => Set(() => NewPassword, ref _newPassword, value);
        }

        public string ChangePassword
        {
            get => _changePassword;
            set => Set(() => ChangePassword, ref _changePassword, value);
        }

        /// <summary>
        /// Keys for AddFormField; they equal the validation target property names, which is how
        /// errors find their field.
        /// </summary>
        public static class ChangePasswordViewModelFieldKey
        {
            public const string NewPassword = "NewPassword";
            public const string ChangePassword = "ChangePassword";
        }
    }
}
