/*
 * Backs the onboarding page that asks for the mobile number to migrate a plan to. The constructor
 * styles the page, sets the progress bar to 50 and a two-button footer, creates the commands and
 * registers a rule that the number must not be blank. LoadDataAsync sets fixed English texts and
 * clears the number on each load. Views register their input fields with AddFormField, and
 * ValidateModel runs the validator and shows each error on the field whose key matches the error's
 * target.
 */
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.PCL
{
    public class OBMigrationViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Keys for AddFormField; MigrationNumber matches the validated property, so ValidateModel
        /// can route its error to that field.
        /// </summary>
        public static class OBMigrationMobileNumberFieldKey
        {
            public const string MigrationNumber = "MigrationNumber";
            public const string DismissKeyboard = "DismissKeyboard";
        }

        protected string _migrationNumber;
        protected string _migrationHeaderText;
        protected string _migrationDescText;
        string _migrationInfoText;
        bool _isListEmpty;
        string _newNumberButtonText;
        protected string _verifyButtonText;

        public OBMigrationViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            IsToShowOBProgressBar = true;
            OBProgressBarProgress = 50;
            ISListEmpty = false;

            IsFooterEnabled = true;
            FooterType = OnboardingFooterTypeEnum.OB_TWO_BUTTONS;

            NewNumberCommand = CreateNewNumberCommand();
            VerifyNumberCommand = CreateVerifyNumberCommand();

            AddValidationRules();
        }

        /// <summary>
        /// The base load runs first, and the number is reset each time the page loads, so earlier
        /// input is not kept.
        /// </summary>
        public override async Task LoadDataAsync()
        {
             await base.LoadDataAsync();
                       
                MigrationHeaderText = "Tell us the mobile number";
                MigrationDescText = "Plan migration will happen on this number";
                MigrationInfoText = "We’ll send a temporary passcode to this number";

                NewNumberButtonText = "NEW NUMBER";

                VerifyButtonText = "VERIFY";

            MigrationNumber = string.Empty;

            IsLoading = true;
            await GetOBNumberDetails();
            IsLoading = false;
        }

        protected async Task GetOBNumberDetails()
        {
            
        }

        void AddValidationRules()
        {
            // The rule targets the MigrationNumber property, and its message comes from the
            // current language, unlike the page texts.
            Validator.AddRule(() => MigrationNumber,
            () => RuleResult.Assert(
                !ValidateFields.IsEmpty(MigrationNumber) , _languageManager.Language.Error.CannotBeBlank));
        }

        /// <summary>
        /// Field errors are updated only when validation fails: each registered field shows its
        /// first matching error or has its error hidden, and a valid result leaves the field error
        /// display unchanged.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var response = await Validator.ValidateAllAsync();

            if (!response.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var firstErrorForProperty = response.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);

                    if (firstErrorForProperty != null)
                    {
                        item.Value.ShowError(firstErrorForProperty.ErrorText);
                    }
                    else
                        item.Value.HideError();
                }
            }

            return response.IsValid;
        }

        /// <summary>
        /// Clears the validator's error list and the number, but does not call HideError on
        /// registered fields.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
            MigrationNumber = string.Empty;
        }

        /// <summary>
        /// Registering the same key again replaces the earlier field, so only the latest field for
        /// a key receives errors.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
                FormFields[key] = field;
            else
                FormFields.Add(key, field);
        }

        public RelayCommand NewNumberCommand { get; set; }
        RelayCommand CreateNewNumberCommand()
        {
            return new RelayCommand(() =>
            {
            });
        }

        public RelayCommand VerifyNumberCommand { get; set; }
        RelayCommand CreateVerifyNumberCommand()
        {
            return new RelayCommand(() =>
            {
            });
        }

        #region Properties

        public string MigrationNumber
        {
            get => _migrationNumber;
            set => Set(() => MigrationNumber, ref _migrationNumber, value);
        }

        public string MigrationHeaderText
        {
            get => _migrationHeaderText;
            set => Set(() => MigrationHeaderText, ref _migrationHeaderText, value);
        }

        public string MigrationDescText
        {
            get => _migrationDescText;
            set => Set(() => MigrationDescText, ref _migrationDescText, value);
        }

        public string MigrationInfoText
        {
            get => _migrationInfoText;
            set => Set(() => MigrationInfoText, ref _migrationInfoText, value);
        }

        public bool ISListEmpty
        {
            get => _isListEmpty;
            set => Set(() => ISListEmpty, ref _isListEmpty, value);
        }

        public string NewNumberButtonText
        {
            get => _newNumberButtonText;
            set => Set(() => NewNumberButtonText, ref _newNumberButtonText, value);
        }

        public string VerifyButtonText
        {
            get => _verifyButtonText; set => Set(() => VerifyButtonText, ref _verifyButtonText, value);
        }

        #endregion
    }
}
