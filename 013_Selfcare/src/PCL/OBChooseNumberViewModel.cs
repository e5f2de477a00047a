/*
 * Runs the onboarding step where the user either keeps a number they already hold or takes one
 * suggested new number. Loading fetches a single available number as the suggestion, then checks
 * quick login; when that succeeds, the returned number is looked up for migration info and, on a
 * result, is prefilled and selected through DoHELogic, while every other outcome resets the fields
 * through DoOTPLogic. Each change to CurrentNumber or IsCurrentNumberSelected recomputes whether
 * the kept number is the detected one, and that flag sets both the button caption and IsHENumber
 * on the shared OnBoardingDataManager. The continue command then validates the kept number and
 * routes it to migration or security check, or reserves the suggestion and moves to the next
 * block.
 */
using System;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikCore.Models;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.Utils;
using MvvmValidation;
using Selfcare.PCL.Utils;

namespace Selfcare.PCL
{
    public class OBChooseNumberViewModel : BaseMigrationValidationViewModel
    {
        /// <summary>
        /// Read only in ProcessHEorOTPLogic; when false, a successful quick login is ignored and
        /// the screen goes through DoOTPLogic as if login had failed.
        /// </summary>
        public bool isHEEnabled = true;

        public static class OBChooseNumberViewModelFieldKey
        {
            public const string CurrentPhoneNumber = "CurrentNumber";
        }

        protected string _currentNumber = null;

        public string CurrentNumber
        {
            get => _currentNumber;
            // Each assignment re-evaluates the detected-number flag, so editing the number away
            // from HEMsisdn clears the flag and switches the caption to the pin-code text.
            set
            {
                Set(() => CurrentNumber, ref _currentNumber, value);
                CheckIfIsCurrentNumberAndIsFromHE();
            }
        }

        protected bool _currentNumberEnabled = true;

        public bool CurrentNumberTextEnabled
        {
            get => _currentNumberEnabled;
            set => Set(() => CurrentNumberTextEnabled, ref _currentNumberEnabled, value);
        }

        protected string _suggestedNumber = null;

        public string SuggestedNumber
        {
            get => _suggestedNumber;
            set => Set(() => SuggestedNumber, ref _suggestedNumber, value);
        }


        protected bool _isCurrentNumberSelected = false;

        public bool IsCurrentNumberSelected
        {
            get => _isCurrentNumberSelected;
            // Re-evaluates the flag too, so choosing the suggestion turns the caption back to
            // Continue.
            set
            {
                Set(() => IsCurrentNumberSelected, ref _isCurrentNumberSelected, value);
                CheckIfIsCurrentNumberAndIsFromHE();
            }
        }

        protected string _searchOtherNumbersText;

        public string SearchOtherNumbersText
        {
            get => _searchOtherNumbersText;
            set => Set(() => SearchOtherNumbersText, ref _searchOtherNumbersText, value);
        }

        protected string _keepNumberText;

        public string KeepNumberText
        {
            get => _keepNumberText;
            set => Set(() => KeepNumberText, ref _keepNumberText, value);
        }

        protected string _or;

        public string Or
        {
            get => _or;
            set => Set(() => Or, ref _or, value);
        }

        protected string _newNumberTitle;

        public string NewNumberTitle
        {
            get => _newNumberTitle;
            set => Set(() => NewNumberTitle, ref _newNumberTitle, value);
        }

        protected string _ourSuggestionTitle;

        public string OurSuggestionTitle
        {
            get => _ourSuggestionTitle;
            set => Set(() => OurSuggestionTitle, ref _ourSuggestionTitle, value);
        }

        protected string _btnTitle;

        public string ButtonTitle
        {
            get => _btnTitle;
            set => Set(() => ButtonTitle, ref _btnTitle, value);
        }

        protected string _youMayAlsoSearchOtherSequencesLabel;

        public string YouMayAlsoSearchOtherSequencesLabel
        {
            get => _youMayAlsoSearchOtherSequencesLabel;
            set => Set(() => YouMayAlsoSearchOtherSequencesLabel, ref _youMayAlsoSearchOtherSequencesLabel, value);
        }

        protected string _includingVanityNumbersLabel;

        public string IncludingVanityNumbersLabel
        {
            get => _includingVanityNumbersLabel;
            set => Set(() => IncludingVanityNumbersLabel, ref _includingVanityNumbersLabel, value);
        }

        private bool _isCurrentNumberAndToContinueOnboarding = false;

        /// <summary>
        /// Setter has side effects: it copies the value into
        /// OnBoardingDataManager.Instance.IsHENumber and picks the caption. With the own number
        /// selected and flag true the caption is Continue, selected with flag false gives
        /// GetPinCode, and with the suggestion selected it is Continue whatever the flag.
        /// </summary>
        private bool _IsCurrentNumberHEAndToContinueOnboarding
        {
            get => _isCurrentNumberAndToContinueOnboarding;
            set
            {
                _isCurrentNumberAndToContinueOnboarding = value;
                OnBoardingDataManager.Instance.IsHENumber = value;
                ButtonTitle = _isCurrentNumberAndToContinueOnboarding || !IsCurrentNumberSelected ? _languageManager.Language.BtnLabel.Continue : _languageManager.Language.BtnLabel.GetPinCode;
            }
        }

        protected bool _isToDisplayMigration = false;

        public bool IsToDisplayMigration
        {
            get => _isToDisplayMigration;
            set => Set(() => IsToDisplayMigration, ref _isToDisplayMigration, value);
        }

        /// <summary>
        /// These four values come from the migration lookup in DoHELogic, are reset by DoOTPLogic,
        /// and are copied into OnBoardingDataManager only when migration is allowed.
        /// </summary>
        protected bool IsOoAccount { get; set; }
        protected bool HasOoAccount { get; set; }
        protected Matrixx20SubscriptionTypeEnum? OldOoSubscriptionType { get; set; }
        protected bool IsHERetriveInformationSuccessfull { get; set; }
        /// <summary>
        /// Kept so SubmitFormAsync can read IsMigrationAllowed, CivilId and UserID later;
        /// DoOTPLogic sets it back to null.
        /// </summary>
        private Matrixx20Response<Matrixx20MigrationInfoResponse> migrationApiResponse;
        protected string _titleLabelColor;
        protected string _keepNumberTextColor;
        protected string _orColor;
        protected string _newNumberTitleColor;
        protected string _searchOtherSequencesTextColor;
        protected string _searchOtherNumbersTextColor;
        protected string _searchOtherIncludingNumbersTextColor;
        protected string _bottomLayoutColor;
        protected string _borderlColor;
        /// <summary>
        /// DoOTPLogic does not reset this, but it clears IsHERetriveInformationSuccessfull, which
        /// alone keeps the flag false.
        /// </summary>
        protected string HEMsisdn { get; set; }

        /// <summary>
        /// Commands are built once here; MvvmLight's RelayCommand takes false as keepTargetAlive,
        /// so the lambdas are held weakly.
        /// </summary>
        public OBChooseNumberViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_1;
            NavigationBarColor = "#FFFFFF";
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            BackgroundColor = "#F9F9F9";
            TitleLabelColor = "#ED1C24";
            BorderColor = "#ED1C24";
            KeepNumberTextColor = "#000000";
            OrColor = "#000000";
            NewNumberTitleColor = "#000000";
            SearchOtherSequencesTextColor = "#000000";
            SearchOtherNumbersTextColor = "#ED1C24";
            SearchOtherIncludingNumbersTextColor = "#000000";
            BottomLayoutColor = "#F2F2F2";
            GoToContinueCommand = CreateGoToContinueCommand();
            GoToSearchOtherNumberCommand = CreateGoToSearchOtherNumberCommand();
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            // Drops migration data left by an earlier visit before anything else runs.
            OnBoardingDataManager.Instance.ClearMigration();

            // Starts from the suggestion being selected and an empty, editable own number until
            // detection says otherwise.
            IsCurrentNumberSelected = false;
            DoOTPLogic();

            base.TitleView = _languageManager.Language.Title.OnBoarding.ChooseANumberTitle;
            ButtonTitle = _languageManager.Language.BtnLabel.Continue;
            SearchOtherNumbersText = _languageManager.Language.Label.SearchOtherNumbers;
            KeepNumberText = _languageManager.Language.Label.KeepCurrentNumber;
            Or = _languageManager.Language.Label.Or.ToUpper();
            NewNumberTitle = _languageManager.Language.Label.SelectNewNumber;
            OurSuggestionTitle = _languageManager.Language.Label.OurSuggestion.ToUpper();
            YouMayAlsoSearchOtherSequencesLabel = _languageManager.Language.Label.SearchOtherSeq;
            IncludingVanityNumbersLabel = _languageManager.Language.Label.IncludingNumbers;

            await base.LoadDataAsync();

            CurrentNumberTextEnabled = true;
            IsLoading = false;
            // Set only after the base load completes, once suggestion and detection have run.
            IsToDisplayMigration = true;
        }

        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();

            IsLoading = true;

            try
            {
                // Fixed arguments; only the first item of the returned list is used.
                var availableNumberResponse = await CymevikData.Matrixx20.Managers.Matrixx20OnBoardingManager.Matrixx20GetAvailableNumbers("*", "", "1", "1", true);
                ProcessGetAvailableNumbersServiceResponse(availableNumberResponse);
            }
            catch (Exception ex)
            {
                // Shown as a failed answer is, and detection still runs.
                ShowRetryMessageWithCloseCommand(ex.Message, BackCommand);
            }
            // Runs after the suggestion is fetched, whether or not that succeeded.
            await ProcessHEorOTPLogic();

            IsLoading = false;
        }

        /// <summary>
        /// Detection step. Quick login has to succeed and isHEEnabled has to be true before the
        /// migration lookup runs; any other outcome resets through DoOTPLogic.
        /// </summary>
        private async Task ProcessHEorOTPLogic()
        {
            try
            {
                var checkQuickLoginResponse = await new LoginBroker().PerformCheckQuickLogin();

                if (checkQuickLoginResponse.HasSuccess && isHEEnabled)
                {
                    var headerEnrichmentMsisdn = "";

                    // An 11-character number loses its first three characters, so 11 characters
                    // become 8; any other length is passed on unchanged.
                    if (checkQuickLoginResponse.Msisdn.Length.Equals(11))
                    {
                        headerEnrichmentMsisdn = checkQuickLoginResponse.Msisdn.Remove(0, 3);
                    }
                    else
                    {
                        headerEnrichmentMsisdn = checkQuickLoginResponse.Msisdn;
                    }

                    // The trimmed value is both the lookup key and what DoHELogic stores as
                    // CurrentNumber and HEMsisdn, so the later equality check compares like with
                    // like.
                    this.migrationApiResponse = await CymevikData.Matrixx20.Managers.Matrixx20OnBoardingManager.Matrixx20GetMigrationInfo(headerEnrichmentMsisdn);

                    if (migrationApiResponse.HasSuccess && migrationApiResponse.Result != null)
                    {
                        DoHELogic(migrationApiResponse.Result, headerEnrichmentMsisdn);
                    }
                    else
                    {
                        DoOTPLogic();
                    }
                }
                else
                {
                    DoOTPLogic();
                }

                // Needed because inside DoHELogic the setters ran their checks before HEMsisdn and
                // IsHERetriveInformationSuccessfull were set, so the flag is still false until
                // this call.
                CheckIfIsCurrentNumberAndIsFromHE();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Selects the own number and fills it with the detected value; the order matters only in
        /// that the flag is recomputed afterwards by the caller.
        /// </summary>
        private void DoHELogic(Matrixx20MigrationInfoResponse result, string headerEnrichmentMsisdn)
        {
            CurrentNumberTextEnabled = true;
            IsCurrentNumberSelected = true;
            CurrentNumber = headerEnrichmentMsisdn;
            IsOoAccount = result.IsOoMsisdn;
            HasOoAccount = result.HasOoAccount;
            OldOoSubscriptionType = result.SubscriptionType;
            IsHERetriveInformationSuccessfull = true;
            HEMsisdn = CurrentNumber;
        }

        /// <summary>
        /// Resets to the unselected state with an empty, editable number and no migration data.
        /// </summary>
        private void DoOTPLogic()
        {
            IsCurrentNumberSelected = false;
            CurrentNumberTextEnabled = true;
            CurrentNumber = string.Empty;
            IsOoAccount = false;
            HasOoAccount = false;
            OldOoSubscriptionType = null;
            IsHERetriveInformationSuccessfull = false;
            this.migrationApiResponse = null;
        }

        /// <summary>
        /// The number is checked only while the user keeps their own number; with the suggestion
        /// selected the rule passes, so an empty CurrentNumber does not block submit.
        /// </summary>
        protected override void AddValidationRules()
        {
            Validator.AddRule(() => CurrentNumber, () =>
                !IsCurrentNumberSelected
                    ? RuleResult.Assert(true, string.Empty)
                    : RuleResult.Assert(
                        ValidateFields.MandatoryPhoneIsValid(CurrentNumber),
                        _languageManager.Language.Error.CymevikNumberValidationMessage));
        }

        /// <summary>
        /// Two paths: a kept own number must pass validation and is then routed by the
        /// detected-number flag, and the suggestion must be reserved before moving on.
        /// </summary>
        private async Task SubmitFormAsync()
        {
            if (IsCurrentNumberSelected)
            {
                // Clears messages from an earlier attempt so only this validation's results show.
                Errors?.Clear();

                if (await ValidateModel())
                {
                    OnBoardingDataManager.Instance.SelectedNumber = CurrentNumber;

                    // True only when the kept number equals the detected number after a successful
                    // lookup.
                    if (_IsCurrentNumberHEAndToContinueOnboarding)
                    {
                        if (this.migrationApiResponse.HasSuccess)
                        {
                            // Only an allowed migration copies the lookup data into the shared
                            // manager and goes to balance migration; otherwise the not-allowed
                            // message uses the old subscription type.
                            if (this.migrationApiResponse.Result.IsMigrationAllowed)
                            {
                                OnBoardingDataManager.Instance.HasOoAccount = HasOoAccount;
                                OnBoardingDataManager.Instance.IsOoMigration = IsOoAccount;
                                OnBoardingDataManager.Instance.CivilID = this.migrationApiResponse.Result.CivilId;
                                OnBoardingDataManager.Instance.OldOoSubscriptionType = OldOoSubscriptionType;
                                OnBoardingDataManager.Instance.UserInformation = new PersonalInformation
                                {
                                    MobileNumber = CurrentNumber,
                                    UserId = migrationApiResponse.Result.UserID
                                };

                                NavigateTo("OBPMigrateBalancesView", NavigationStackMode.NORMAL);
                            }
                            else
                            {
                                IsLoading = false;
                                ShowMigrationNotAllowedMessage(OldOoSubscriptionType, null);
                            }
                        }
                        else
                        {
                            ShowMigrationNotAllowedMessage(OldOoSubscriptionType, null);
                        }
                    }
                    else
                    {
                        // A number the user typed themselves goes through the security check,
                        // matching the GetPinCode caption.
                        NavigateTo("OBSecurityCheckView", NavigationStackMode.NORMAL);
                    }
                }
                else
                {
                    // Validation failed; the loading state set by the command is cleared so the
                    // form can be edited again.
                    IsLoading = false;
                }
            }
            else
            {
                IsLoading = true;

                // On failure ReserveNumber has already shown the error and cleared IsLoading, so
                // nothing else is done here.
                if (await ReserveNumber())
                {
                    // The suggestion is recorded as non-vanity with price 0 and both tier flags
                    // false.
                    OnBoardingDataManager.Instance.SelectedNumber = this.SuggestedNumber;
                    OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.NonVanity;
                    OnBoardingDataManager.Instance.SelectedNumberPrice = 0;
                    OnBoardingDataManager.Instance.ReservedNumber = new Matrixx20ReservedNumber
                    {
                        Msisdn = this.SuggestedNumber,
                        VanityTypeDesc = VanityTypeHelper.GetStringValue(VanityTypeEnum.NonVanity),
                        IsBronze = false,
                        IsSilver = false
                    };

                    await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);
                }
            }
        }


        /// <summary>
        /// A failed call shows a retry message and leaves SuggestedNumber as it was; a null or
        /// empty list leaves it unchanged with no message.
        /// </summary>
        private void ProcessGetAvailableNumbersServiceResponse(Matrixx20Response<List<Matrixx20ReservedNumber>> response)
        {
            if (!response.HasSuccess)
            {
                ShowRetryMessageWithCloseCommand(response.ErrorMessage, BackCommand);
                return;
            }

            if (response.Result != null && response.Result.Count > 0)
            {
                SuggestedNumber = response.Result[0].Msisdn;

                this.GetVatInformation(response);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the block is entered when both Plus texts are
        /// present or when the Incl text is present. Each text is split on '|' and English takes
        /// the first part, any other language the last: "A|B" gives A in English and B otherwise,
        /// and a text with no '|' gives the whole string for both. Globals are written only when at
        /// least one text contains '|'.
        /// </summary>
        private void GetVatInformation(Matrixx20Response<List<Matrixx20ReservedNumber>> response)
        {
            if (!string.IsNullOrEmpty(response.Result[0].VatInfo_With_Plus) && !string.IsNullOrEmpty(response.Result[0].VatInfo_Without_Plus) || !string.IsNullOrEmpty(response.Result[0].VatInfo_Incl))
            {
                if (response.Result[0].VatInfo_With_Plus.Contains("|") || response.Result[0].VatInfo_Without_Plus.Contains("|") || response.Result[0].VatInfo_Incl.Contains("|"))
                {
                    var vatPlus = response.Result[0].VatInfo_With_Plus.Split('|').ToList<string>();
                    Selfcare.Utils.Globals.VAT_PLUS_TEXT = Globals.ActiveLanguage == Language.ENGLISH ? vatPlus.FirstOrDefault() : vatPlus.LastOrDefault();

                    var vatWithoutPlus = response.Result[0].VatInfo_Without_Plus.Split('|').ToList<string>();
                    Selfcare.Utils.Globals.VAT_WITHOUT_PLUS_TEXT = Globals.ActiveLanguage == Language.ENGLISH ? vatWithoutPlus.FirstOrDefault() : vatWithoutPlus.LastOrDefault();

                    var vatInc = response.Result[0].VatInfo_Incl.Split('|').ToList<string>();
                    Selfcare.Utils.Globals.INCL_VAT_TEXT = Globals.ActiveLanguage == Language.ENGLISH ? vatInc.FirstOrDefault() : vatInc.LastOrDefault();
                }
            }
        }

        /// <summary>
        /// Reserves SuggestedNumber under the onboarding session uuid and clears IsLoading itself,
        /// so callers only act on the returned bool.
        /// </summary>
        private async Task<bool> ReserveNumber()
        {
            IsLoading = true;

            var response = await Matrixx20OnBoardingManager.Matrixx20ReserveNumber(SuggestedNumber, OnBoardingDataManager.Instance.OnBoardingApisUuid, false);
            IsLoading = false;

            if (!response.HasSuccess)
            {
                ShowErrorMessage(response.ErrorMessage, null);
            }

            return response.HasSuccess;
        }

        /// <summary>
        /// Setting CurrentNumber here also re-runs the flag check through its setter.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            SuggestedNumber = string.Empty;
            CurrentNumber = string.Empty;
        }

        /// <summary>
        /// String == compares ordinally, so any difference in the typed number, even one character,
        /// leaves the flag false.
        /// </summary>
        private void CheckIfIsCurrentNumberAndIsFromHE()
        {
            _IsCurrentNumberHEAndToContinueOnboarding = IsCurrentNumberSelected && IsHERetriveInformationSuccessfull && HEMsisdn == CurrentNumber;
        }

        public RelayCommand GoToSearchOtherNumberCommand { get; private set; }

        private RelayCommand CreateGoToSearchOtherNumberCommand()
        {
            // Sets IsLoading before navigating.
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("OBSearchNumberView", NavigationStackMode.NORMAL);
            }, false);
        }

        public RelayCommand GoToContinueCommand { get; private set; }

        private RelayCommand CreateGoToContinueCommand()
        {
            // Sets IsLoading before submitting; the failure branches in SubmitFormAsync and
            // ReserveNumber are what clear it again.
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                await this.SubmitFormAsync();
            }, false);
        }

        /// <summary>
        /// Colour properties hold the hex strings set in the constructor and raise change
        /// notification through Set.
        /// </summary>
        public string TitleLabelColor
        {
            get => _titleLabelColor;
            set => Set(() => TitleLabelColor, ref _titleLabelColor, value);
        }

        public string KeepNumberTextColor
        {
            get => _keepNumberTextColor;
            set => Set(() => KeepNumberTextColor, ref _keepNumberTextColor, value);
        }

        public string OrColor
        {
            get => _orColor;
            set => Set(() => OrColor, ref _orColor, value);
        }

        public string NewNumberTitleColor
        {
            get => _newNumberTitleColor;
            set => Set(() => NewNumberTitleColor, ref _newNumberTitleColor, value);
        }

        public string SearchOtherSequencesTextColor
        {
            get => _searchOtherSequencesTextColor;
            set => Set(() => SearchOtherSequencesTextColor, ref _searchOtherSequencesTextColor, value);
        }

        public string SearchOtherNumbersTextColor
        {
            get => _searchOtherNumbersTextColor;
            set => Set(() => SearchOtherNumbersTextColor, ref _searchOtherNumbersTextColor, value);
        }

        public string SearchOtherIncludingNumbersTextColor
        {
            get => _searchOtherIncludingNumbersTextColor;
            set => Set(() => SearchOtherIncludingNumbersTextColor, ref _searchOtherIncludingNumbersTextColor, value);
        }

        public string BottomLayoutColor
        {
            get => _bottomLayoutColor;
            set => Set(() => BottomLayoutColor, ref _bottomLayoutColor, value);
        }

        public string BorderColor
        {
            get => _borderlColor;
            set => Set(() => BorderColor, ref _borderlColor, value);
        }
    }
}
