/*
 * Collects the civil ID number and birth date for a SIM replacement, checks them locally and then
 * with the backend, and moves on to OTP verification. Price and phone number come from the shared
 * SimReplacementDataManager singleton and feed the footer texts built in LoadLabels. The validated
 * inputs are written back to that singleton, and VerifySimReplacementProfile builds its request
 * from it. The ESimDocumentId and BirthDate setters recompute IsFooterEnabled, which gates
 * PlaceOrderNowCommand. Validation checks the ID format and compares the birth date with an age
 * cutoff computed once in the constructor. Inputs are cleared on each LoadDataAsync and on Clean.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Essentials;
using static Selfcare.Utils.CleverTapConstants;
using static Selfcare.Utils.DateUtils;
using static Selfcare.Utils.Globals;
namespace Selfcare.PCL
{
    public class SimReplacementDocumentsViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Both values are fixed at construction; LoadDataAsync does not recompute them.
        /// minimumDateForExpiry is the end of the current UTC day.
        /// </summary>
        DateTime maximumdateforBirthday, minimumDateForExpiry;
        private static int MINIMUM_CLIENT_AGE = 18;
        public static class SimReplacementDocumentsViewModelFieldKey
        {
            public const string DocumentId = "ESimDocumentId";
            public const string BirthDate = "BirthDate";
        }

        /// <summary>
        /// Cutoff example: constructed at 14:00 on some day, AddYears(-18) gives 14:00 on the same
        /// calendar day 18 years earlier, and AddDays(-1) moves it back one day; the time of day is
        /// kept. On 29 February, AddYears lands on 28 February when the target year is not a leap
        /// year, and AddDays then gives the 27th.
        /// </summary>
        public SimReplacementDocumentsViewModel()
        {
            DateTime now = DateTime.Now;
            now = now.AddYears(-MINIMUM_CLIENT_AGE);
            maximumdateforBirthday = now.AddDays(-1);
            minimumDateForExpiry = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 23, 59, 59);
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            FooterType = OnboardingFooterTypeEnum.ESIM;
            NavigationBarColor = "#FFFFFF";
            IsFooterEnabled = false;
            IsFooterButtonEnabled = false;
            BackgroundColor = "#FFFFFF";
            PlaceOrderNowCommand = CreatePlaceOrderNowCommand();
            GoCancelGenericDialogCommand = CreateCancelGenericDialogCommand();
            LoadLabels();
        }

        /// <summary>
        /// Reads price and msisdn from SimReplacementDataManager on every call, so both must
        /// already be set when the view model is constructed. The price must parse with
        /// double.Parse under the current culture, or this method throws.
        /// </summary>
        void LoadLabels()
        {
            FormSubTitle = _languageManager.Language.Label.SimIdentityDocument;
            SubTitleDescription = _languageManager.Language.Label.SimProvideValidID;
            DocumentIdPlaceHolder = _languageManager.Language.Label.SimIdNumberStar;
            BirthDatePlaceHolder = _languageManager.Language.Label.SimDateBirthStar;
            OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
            CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;
            FooterButtonText = _languageManager.Language.Label.SimPlaceOrderText.ToUpper();
            DatePlaceholder = _languageManager.Language.Placeholder.DatePlaceholder;
            CivilNumberPlaceHolder = _languageManager.Language.Placeholder.CivilNumber;
            ESimChargesText = SimReplacementDataManager.Instance.price;
            ESimMsisdnText = SimReplacementDataManager.Instance.msisdn;
            SimReplacementProgressBarProgress = 66;
            FooterNumberDetails = new CymevikWidgetsElements.OoFormattedText(string.Format(_languageManager.Language.Label.SimDocumentMisdinDetails, ESimMsisdnText),
                                                                            _languageManager.Language.Title.AfterSales.SimReplacement, "#221E20", false, false, false, null,
                                                                            FontStyleEnum.RubikSemiBold);
            // Free of charge is shown only when the price parses to zero and isFreeSim is true. A
            // price of "0" without isFreeSim still goes to the else branch and shows a zero OMR
            // amount with the VAT text.
            if (double.Parse(SimReplacementDataManager.Instance.price) == double.Parse("0") && SimReplacementDataManager.Instance.isFreeSim)
            {
                FooterChargesDetails = new CymevikWidgetsElements.OoFormattedText(string.Format(_languageManager.Language.Label.SimDocumentChargesDetails, _languageManager.Language.Label.SimFreeOfCharge, ""),
                                                                          _languageManager.Language.Label.SimFreeOfCharge, "#221E20", false, false, false, null,
                                                                          FontStyleEnum.RubikSemiBold);
            }
            else
            {
                // iOS has its own OMR format string. The formatted amount is inserted into the
                // charges sentence together with INCL_VAT_TEXT, and it is also passed as the
                // highlighted span text.
                FooterChargesDetails = new CymevikWidgetsElements.OoFormattedText(string.Format(_languageManager.Language.Label.SimDocumentChargesDetails, string.Format(OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, ESimChargesText), INCL_VAT_TEXT),
                                                                     string.Format(OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, ESimChargesText), "#221E20", false, false, false, null,
                                                                     FontStyleEnum.RubikSemiBold);
            }
        }

        /// <summary>
        /// Clears inputs before reloading labels, so each visit starts with empty fields and the
        /// manager's current price and number.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            CleanFields();
            LoadLabels();
        }

        public override void Clean(string key)
        {
            base.Clean(key);
            CleanFields();
        }

        /// <summary>
        /// Setting ESimDocumentId to empty already makes its setter recompute IsFooterEnabled to
        /// false. BirthDate itself is not reset, only its display text, which is enough for
        /// CheckIfFooterIsEnabled to return false.
        /// </summary>
        public void CleanFields()
        {
            Errors?.Clear();
            ESimDocumentId = string.Empty;
            IsFooterEnabled = false;
            IsFooterButtonEnabled = false;
            BirthDateTextDisplay = string.Empty;
        }

        /// <summary>
        /// Only checks that both inputs are present; whether their format is valid is left to the
        /// validation rules.
        /// </summary>
        private bool CheckIfFooterIsEnabled()
        {
            return !string.IsNullOrEmpty(BirthDateTextDisplay) && !string.IsNullOrEmpty(ESimDocumentId);
        }

        protected override void AddValidationRules()
        {
            // The ID must pass the Omani civil ID check; otherwise ValidationInvalid is reported
            // against ESimDocumentId.
            Validator.AddRule(() => ESimDocumentId,
                () =>
                {
                    return RuleResult.Assert(ValidateFields.IsCivilIdNumberValid(ESimDocumentId, CymevikData.Enums.IdTypeEnum.OMANI_CIVIL_ID), (_languageManager.Language.Error.ValidationInvalid));
                });
            Validator.AddRule(() => BirthDate,
                () =>
                {
                    // Compares the cutoff against the picked birth date. EARLIER and SAME both
                    // fail, so only one of the remaining results of CompareTwoDate passes.
                    DateCompareType date1To11Compare = CompareTwoDate(maximumdateforBirthday, BirthdateinDatetime);
                    if (date1To11Compare == DateCompareType.EARLIER)
                    {
                        return RuleResult.Assert(false, (_languageManager.Language.Error.AgeValidation));
                    }
                    if (date1To11Compare == DateCompareType.SAME)
                    {
                        return RuleResult.Assert(false, (_languageManager.Language.Error.AgeValidation));
                    }
                    // Any other comparison result passes; with a true condition the message is not
                    // reported.
                    return RuleResult.Assert(true, (_languageManager.Language.Error.ValidationInvalid));
                });
        }

        public RelayCommand PlaceOrderNowCommand
        {
            get; private set;
        }

        /// <summary>
        /// Does nothing unless IsFooterEnabled is true. It clears old errors and runs the
        /// validation rules. Only if they pass does it store the civil ID and the raw long birth
        /// date in the shared manager, and then verify.
        /// </summary>
        private RelayCommand CreatePlaceOrderNowCommand()
        {
            return new RelayCommand(async () =>
            {
                if (IsFooterEnabled)
                {
                    Errors?.Clear();
                    if (await ValidateModel())
                    {
                        SimReplacementDataManager.Instance.civilId = ESimDocumentId;
                        SimReplacementDataManager.Instance.dob = BirthDate;
                        await VerifySimReplacementProfile();
                    }
                }
            });
        }

        /// <summary>
        /// Request fields are read back from the manager the command has just filled. A valid
        /// profile sets Globals.IsFromESIMFlow, navigates to ESimVerifyOTPView with the msisdn,
        /// then sets BirthDate to 0, whose setter refreshes the display text and footer state. An
        /// invalid profile or an unsuccessful response shows a generic dialog with the server
        /// message, closed by GoCancelGenericDialogCommand. An exception only clears IsLoading and
        /// shows no message.
        /// </summary>
        private async Task VerifySimReplacementProfile()
        {
            try
            {
                IsLoading = true;
                var request = new Matrixx20SimReplacementDataRequest
                {
                    msisdn = SimReplacementDataManager.Instance.msisdn,
                    civilId = SimReplacementDataManager.Instance.civilId,
                    dob = SimReplacementDataManager.Instance.dob
                };
                var response = await CymevikData.Matrixx20.Managers.Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementVerifyProfile(request);
                if (response.HasSuccess)
                {
                    IsLoading = false;
                    if (response.Result.valid)
                    {
                        Globals.IsFromESIMFlow = true;
                        NavigateTo("ESimVerifyOTPView", SimReplacementDataManager.Instance.msisdn);
                        BirthDate = 0;
                    }
                    else
                    {
                        NativeMethods.ShowGenericConfirmationDialog("header_image", response.Result.message, "", _languageManager.Language.BtnLabel.Ok, GoCancelGenericDialogCommand, false);
                    }
                }
                else
                {
                    IsLoading = false;
                    NativeMethods.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelGenericDialogCommand, false);
                }
            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }

        public RelayCommand GoCancelGenericDialogCommand
        {
            get; private set;
        }

        /// <summary>
        /// Only closes the generic dialog that VerifySimReplacementProfile opened; no state in this
        /// view model changes.
        /// </summary>
        private RelayCommand CreateCancelGenericDialogCommand()
        {
            return new RelayCommand(() =>
            {
                NativeMethods.DismissOGGenericDialog();
            });
        }

        protected string _formSubTitle;
        public string FormSubTitle
        {
            get { return _formSubTitle; }
            set { Set(() => FormSubTitle, ref _formSubTitle, value); }
        }

        protected string _subTitleDescription;
        public string SubTitleDescription
        {
            get { return _subTitleDescription; }
            set { Set(() => SubTitleDescription, ref _subTitleDescription, value); }
        }

        protected string _birthDatePlaceHolder;
        public string BirthDatePlaceHolder
        {
            get { return _birthDatePlaceHolder; }
            set { Set(() => BirthDatePlaceHolder, ref _birthDatePlaceHolder, value); }
        }
        protected string _birthDateTextDisplay;
        public string BirthDateTextDisplay
        {
            get { return _birthDateTextDisplay; }
            set { Set(() => BirthDateTextDisplay, ref _birthDateTextDisplay, value); }
        }
        /// <summary>
        /// Kept in step with BirthDate by its setter; the birth-date validation rule compares this
        /// value against the cutoff.
        /// </summary>
        protected DateTime BirthdateinDatetime;

        protected long _birthDate;
        /// <summary>
        /// Birth date as a long, converted to a DateTime by DateUtils.GetDateTime. Every assignment
        /// refreshes the DateTime copy, the day/month/year slashed display text and the footer
        /// flag, in that order. The flag check reads the display text, so that text must be updated
        /// before the check.
        /// </summary>
        public long BirthDate
        {
            get { return _birthDate; }
            set
            {
                Set(() => BirthDate, ref _birthDate, value);
                BirthdateinDatetime = DateUtils.GetDateTime(value);
                BirthDateTextDisplay = value.DatetimeFormatter(DateFormats.DAY_MONTH_YEAR_SLASHED);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }
        protected string _documentIdPlaceHolder;
        public string DocumentIdPlaceHolder
        {
            get { return _documentIdPlaceHolder; }
            set { Set(() => DocumentIdPlaceHolder, ref _documentIdPlaceHolder, value); }
        }
        private string _eSimDocumentId;
        /// <summary>
        /// Each change rechecks the footer flag, so typing or clearing the ID can enable or disable
        /// the place-order action.
        /// </summary>
        public string ESimDocumentId
        {
            get { return _eSimDocumentId; }
            set
            {
                Set(() => ESimDocumentId, ref _eSimDocumentId, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }
        protected bool _isFooterButtonEnabled;


        public bool IsFooterButtonEnabled
        {
            get { return _isFooterButtonEnabled; }
            set { Set(() => IsFooterButtonEnabled, ref _isFooterButtonEnabled, value); }
        }

        protected string _footerButtonText;

        public string FooterButtonText
        {
            get { return _footerButtonText; }
            set { Set(() => FooterButtonText, ref _footerButtonText, value); }
        }

        protected string _civilNumberPlaceHolder;
        public string CivilNumberPlaceHolder
        {
            get { return _civilNumberPlaceHolder; }
            set { Set(() => CivilNumberPlaceHolder, ref _civilNumberPlaceHolder, value); }
        }

        protected string _datePlaceholder;
        public string DatePlaceholder
        {
            get { return _datePlaceholder; }
            set { Set(() => DatePlaceholder, ref _datePlaceholder, value); }
        }

        private int _simReplacementProgressBarProgress;
        public int SimReplacementProgressBarProgress
        {
            get { return _simReplacementProgressBarProgress; }
            set { Set(() => SimReplacementProgressBarProgress, ref _simReplacementProgressBarProgress, value); }
        }

        protected string _okPickerButtonText;
        public string OkPickerButtonText
        {
            get { return _okPickerButtonText; }
            set { Set(() => OkPickerButtonText, ref _okPickerButtonText, value); }
        }

        protected string _cancelPickerButtonText;
        public string CancelPickerButtonText
        {
            get { return _cancelPickerButtonText; }
            set { Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value); }
        }

        protected string _eSimChargesText;
        public string ESimChargesText
        {
            get { return _eSimChargesText; }
            set { Set(() => ESimChargesText, ref _eSimChargesText, value); }
        }

        protected string _eSimMsisdnText;
        public string ESimMsisdnText
        {
            get { return _eSimMsisdnText; }
            set { Set(() => ESimMsisdnText, ref _eSimMsisdnText, value); }
        }

        private CymevikWidgetsElements.OoFormattedText _footerNumberDetails;
        public CymevikWidgetsElements.OoFormattedText FooterNumberDetails
        {
            get { return _footerNumberDetails; }
            set { Set(() => FooterNumberDetails, ref _footerNumberDetails, value); }
        }

        private CymevikWidgetsElements.OoFormattedText _footerChargesDetails;
        public CymevikWidgetsElements.OoFormattedText FooterChargesDetails
        {
            get { return _footerChargesDetails; }
            set { Set(() => FooterChargesDetails, ref _footerChargesDetails, value); }
        }
    }
}
