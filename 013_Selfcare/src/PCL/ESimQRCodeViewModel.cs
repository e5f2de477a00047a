/*
 * Backs the eSIM QR code screen, which shows how many eSIM activations are left. LoadDataAsync
 * sets the global eSIM-flow flag and, if a user is signed in, asks the replacement manager whether
 * that user's email is verified. If it is, the linked numbers for the user's selected number are
 * fetched, the first one is selected, and its QR profile is loaded. That profile replaces the
 * default counts set in the constructor. If the email is not verified, an email-verification
 * dialog opens instead, wired to the OK and cancel commands.
 */
using System;
using GalaSoft.MvvmLight.Command;
using System.Linq;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;

namespace Selfcare.PCL
{
    /// <summary>
    /// The properties raise change notifications through MvvmLight's Set. Set only notifies when
    /// the new value differs from the stored one.
    /// </summary>
    public class ESimQRCodeViewModel : BaseSideMenuViewModel
    {

        #region Properties

        public RelayCommand GoCancelCommand { get; private set; }

        private string _eSimQRMobileNumberText;

        public string ESimQRMobileNumberText

        { get => _eSimQRMobileNumberText; set => Set(() => ESimQRMobileNumberText, ref _eSimQRMobileNumberText, value); }


        private string _eSimQRHeaderText;

        public string ESimQRHeaderText

        { get => _eSimQRHeaderText; set => Set(() => ESimQRHeaderText, ref _eSimQRHeaderText, value); }


        private string _eSimQRRemainingText;

        public string ESimQRRemainingText

        { get => _eSimQRRemainingText; set => Set(() => ESimQRRemainingText, ref _eSimQRRemainingText, value); }


        private string _eSimQRDescText;

        public string ESimQRDescText

        { get => _eSimQRDescText; set => Set(() => ESimQRDescText, ref _eSimQRDescText, value); }


        private string _eSimQRCountText;

        public string ESimQRCountText

        { get => _eSimQRCountText; set => Set(() => ESimQRCountText, ref _eSimQRCountText, value); }


        private string _eSimQRCountRemainingText;

        public string ESimQRCountRemainingText

        { get => _eSimQRCountRemainingText; set => Set(() => ESimQRCountRemainingText, ref _eSimQRCountRemainingText, value); }


        private string _eSimQRCodeButtonLabel;

        public string ESimQRCodeButtonLabel

        { get => _eSimQRCodeButtonLabel; set => Set(() => ESimQRCodeButtonLabel, ref _eSimQRCodeButtonLabel, value); }



        protected Matrixx20LinkedNumbersDetails _selectedNumber;

        /// <summary>
        /// A non-null value copies its ItemName into NumberLabelText and sets
        /// NumberFieldHasBeenSelected to true. Assigning null changes only this property, so
        /// neither the label nor the flag is reset.
        /// </summary>
        public Matrixx20LinkedNumbersDetails SelectedNumber

        {
            get => _selectedNumber;
            set
            {
                Set(() => SelectedNumber, ref _selectedNumber, value);
                if (value != null)
                {
                    NumberLabelText = SelectedNumber.ItemName;
                    NumberFieldHasBeenSelected = true;
                }
            }
        }


        protected string _numberLabelText;

        public string NumberLabelText

        {
            get => _numberLabelText;
            set =>
                    Set(() => NumberLabelText, ref _numberLabelText, value);
        }


        /// <summary>
        /// Within this class it only goes from false to true, through the SelectedNumber setter.
        /// </summary>
        protected bool _numberFieldHasBeenSelected;

        public bool NumberFieldHasBeenSelected

        {
            get => _numberFieldHasBeenSelected;
            set =>
                    Set(() => NumberFieldHasBeenSelected, ref _numberFieldHasBeenSelected, value);
        }

        /// <summary>
        /// Created empty in the constructor and refilled by GetSimReplacementNumberDetails through
        /// Reset.
        /// </summary>
        public FastObservableCollection<Matrixx20LinkedNumbersDetails> SimReplacementLinkedNumbers { get; set; }


        protected Matrixx20SimDetails _selectedSimItem;

        public Matrixx20SimDetails SelectedSimItem
        {
            get => _selectedSimItem; set
            {

                Set(() => SelectedSimItem, ref _selectedSimItem, value);
            }

        }

        /// <summary>
        /// Stays null until GetSimReplacementDetailsAsync receives a non-null result, and
        /// CheckEmailValid uses that null check to decide IsToShowQRCode.
        /// </summary>
        protected Matrixx20SimProfileResponse _matrixx20SimProfile;

        public Matrixx20SimProfileResponse Matrixx20SimProfile
        {
            get => _matrixx20SimProfile; set
            {

                Set(() => Matrixx20SimProfile, ref _matrixx20SimProfile, value);
            }

        }


        protected bool _isToShowQRCode;
        public bool IsToShowQRCode

        {
            get => _isToShowQRCode;
            set => Set(() => IsToShowQRCode, ref _isToShowQRCode, value);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Seeds the labels and default counts. The count text "/10" and the remaining count "10"
        /// stay on screen unless a profile is loaded. The commands are built once here and kept for
        /// the life of the view model.
        /// </summary>
        public ESimQRCodeViewModel()
        {

            try
            {
                TitleView = "eSIM QR Code";
                IsToHideBackButton = false;
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                ESimQRMobileNumberText = "MOBILE NUMBER";
                ESimQRHeaderText = "Scan the QR Code to download eSIM Profile";
                ESimQRRemainingText = "Remaining eSIM activations";
                ESimQRDescText = "With every eSIM purchase from Cymevik, you can activate it unto 10 times. Once you have exhausted the number of activations, you’ll have to purchase more activations for a nominal fees.";
                ESimQRCountText = "/10";
                ESimQRCountRemainingText = "10";

                SimReplacementLinkedNumbers = new FastObservableCollection<Matrixx20LinkedNumbersDetails>();
                ESimChargesText = "2.00";
                ESimBuyMoreText = "Buy more eSIM activations";
                FooterButtonText = "EMAIL QR CODE";
                EmailQRCodeCommand = CreateEmailQRCodeCommand();
                GoCancelCommand = CreateCancelCommandCommand();
                OKCommand = CreateOKCommand();

            }
            catch (System.Exception ex)
            {
            }

        }

        #endregion

        #region Commands:
        private RelayCommand CreateCancelCommandCommand()
        {
            // Closes the generic dialog shown by CheckEmailValid by calling DismissOGGenericDialog
            // on djv.
            return new RelayCommand(async () =>
            {
                #region Dismiss DialogBox

                djv.DismissOGGenericDialog();

                #endregion
            });
        }

        public RelayCommand OKCommand { get; private set; }

        private RelayCommand CreateOKCommand()
        {
            return new RelayCommand(() =>
            {

            });

        }

        #endregion
        #region Private Members

        protected string _eSimChargesText;

        public string ESimChargesText

        {
            get => _eSimChargesText;
            set =>

                     Set(() => ESimChargesText, ref _eSimChargesText, value);
        }

        protected string _eSimBuyMoreText;

        public string ESimBuyMoreText

        {
            get => _eSimBuyMoreText;
            set =>
                Set(() => ESimBuyMoreText, ref _eSimBuyMoreText, value);
        }
        /// <summary>
        /// Assigned only in GetSimReplacementDetailsAsync, and only when the download count equals
        /// the download limit, so it stays null otherwise.
        /// </summary>
        protected string _countLimitColor;

        public string CountLimitColor

        {
            get => _countLimitColor;
            set =>
                Set(() => CountLimitColor, ref _countLimitColor, value);
        }

        protected string _footerButtonText;

        public string FooterButtonText

        {
            get => _footerButtonText;
            set =>
                Set(() => FooterButtonText, ref _footerButtonText, value);
        }
        #endregion


        #region Qrcode Commands

        public RelayCommand EmailQRCodeCommand { get; private set; }

        private RelayCommand CreateEmailQRCodeCommand()
        {
            return new RelayCommand(async () =>
            {
            });
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// IsLoading is set back to false both after a normal finish and in the catch block. This
        /// means a failure in the base load or in CheckEmailValid still clears the loader.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            try
            {
                IsLoading = true;
                await base.LoadDataAsync();
                // Set before any user check, so the flag is true after this load even when no user
                // is active. EsimVerifyOTPViewModel reads it to choose between validating the OTP
                // and navigating to the order-tracking view.
                Globals.IsFromESIMFlow = true;
                // With no active user nothing is fetched, and IsToShowQRCode keeps its default of
                // false.
                if (UserManager.Instance.HasActiveUser)
                {
                    await CheckEmailValid();
                }
                IsLoading = false;
            }
            catch (Exception ex)
            {
                #region Dismiss Loader

                IsLoading = false;
                #endregion
            }
        }

        #endregion
        #region Helper Methods

        private async Task GetSimReplacementNumberDetails()
        {
            try
            {

                // The lookup uses the msisdn of the active user's currently selected number, not
                // SelectedNumber in this class.
                var result = await Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementNumberDetails(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                // A failed call only switches the footer to the ESIM variant. If a Result still
                // came back, it is processed below.
                if (!result.HasSuccess)
                {
                    FooterType = OnboardingFooterTypeEnum.ESIM;
                }

                if (result.Result != null)
                {
                    // Reset replaces the collection's whole contents with the returned list
                    // instead of appending to it.
                    SimReplacementLinkedNumbers?.Reset(result.Result.LinkedNumbersDetails);
                    if (SimReplacementLinkedNumbers != null && SimReplacementLinkedNumbers.Count() > 0)
                    {
                        // Setting SelectedNumber here also updates NumberLabelText and
                        // NumberFieldHasBeenSelected through its setter. The profile request below
                        // then reads SelectedNumber.
                        SelectedNumber = SimReplacementLinkedNumbers.FirstOrDefault();
                        await GetSimReplacementDetailsAsync(SelectedNumber.msisdn);
                    }
                    // If the linked list comes back empty, SelectedNumber stays null and no
                    // profile is loaded.
                }
            }
            catch (Exception ex)
            {
            }
        }

        private async Task GetSimReplacementDetailsAsync(string msisdn)
        {
            try
            {
                // The request takes its msisdn from SelectedNumber, which the caller has just
                // assigned.
                var result = await Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementQRCodeProfile(SelectedNumber.msisdn);
                if (!result.HasSuccess)
                {
                    // Shows the server's error text in a warning alert, but a non-null Result is
                    // still applied afterwards.
                    djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, result.ErrorMessage);
                }

                if (result.Result != null)
                {
                    Matrixx20SimProfile = result.Result;
                    // The limit and the activations left replace the constructor defaults, for
                    // example limit 10 and count 3 display as "7" and "/10".
                    ESimQRCountText = "/" + Matrixx20SimProfile.downloadlimit;
                    // If either value fails to convert, the exception lands in the empty catch
                    // below. By then ESimQRCountText already shows the new limit, while the
                    // remaining count keeps its previous value.
                    ESimQRCountRemainingText = (Convert.ToInt32(Matrixx20SimProfile.downloadlimit) - Convert.ToInt32(Matrixx20SimProfile.downloadcount)).ToString();
                    // Only exact equality triggers this. For example, a limit of 10 with a count
                    // of 10 shows 0 remaining, sets the ESIM footer and applies the limit colour.
                    if (Matrixx20SimProfile.downloadlimit == Matrixx20SimProfile.downloadcount)
                    {
                        FooterType = OnboardingFooterTypeEnum.ESIM;
                        CountLimitColor = "#ED1C24";
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// There is no local try block, so a thrown exception propagates to the catch in
        /// LoadDataAsync, which clears the loader.
        /// </summary>
        private async Task CheckEmailValid()
        {
            var result = await Matrixx20SimReplacementManager.Instance.CheckValidEmail();
            if (result.HasSuccess)
            {
                // The number details and QR profile are fetched only when the email is verified,
                // and the QR code is shown only when that fetch loaded a profile.
                if (result.Result.isEmailVerified)
                {
                    await GetSimReplacementNumberDetails();
                    IsToShowQRCode = Matrixx20SimProfile != null;
                }
                else
                {
                    // The message template receives the user's email, and the email is also passed
                    // on its own so the formatted text can style that part with the given colour
                    // and the RubikSemiBold font.
                    var formatText = new OoFormattedText(string.Format(_languageManager.Language.Label.ESIMVerifyEmailText, UserManager.Instance.ActiveUser.Email), UserManager.Instance.ActiveUser.Email, "#221E20", false, true, false, fontStyle: FontStyleEnum.RubikSemiBold);
                    IsToShowQRCode = false;
                    // GoCancelCommand and OKCommand are assigned in the constructor and passed to
                    // the dialog.
                    djv.ShowEmailVerificationDialog("ic_emailsuccess", formatText, "Send Email", OKCommand, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand, _languageManager.Language.BtnLabel.Change, _languageManager.Language.Label.SimEmailAddressUnAvilable);
                }
            }
            else
            {
                // When the email check itself fails, only a warning alert is shown, and
                // IsToShowQRCode keeps its current value.
                djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, null, result.ErrorMessage);
            }
        }

        #endregion
    }
}
