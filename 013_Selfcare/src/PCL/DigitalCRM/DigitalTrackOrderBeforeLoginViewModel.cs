/*
 * Drives a pre-login screen where the user searches either by mobile number or by tracking ID,
 * depending on the selected tab. Tabs are DigitalFixedTabItem entries; selecting one, directly or
 * through its index, switches which input view is visible and broadcasts the selection through the
 * MvvmLight Messenger. Editing either entry re-evaluates whether search is enabled. The search
 * command either requests an OTP for the mobile number and navigates to the OTP view, or passes
 * the tracking ID to whatever listens on the TrackSIM token. Labels and tab names come from the
 * language manager and are reloaded on each LoadDataAsync.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;


namespace Selfcare.PCL.DigitalCRM
{
    public class DigitalTrackOrderBeforeLoginViewModel :
        Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Backing field for the current tab; written only through SelectedTabLayoutElement so that
        /// OnTabChanged runs on every change.
        /// </summary>
        protected DigitalFixedTabItem _selectedTabLayoutElement;

        public FastObservableCollection<DigitalFixedTabItem> FixedTabItems { get; set; }

        /// <summary>
        /// Together with _showSIMView this acts as a pair that OnTabChanged sets so exactly one
        /// input view is visible.
        /// </summary>
        private bool _showMyOrderView;

        private bool _showSIMView;

        private string _searchButtonLabel;

        private string _trackMyOrderLabel;

        private string _trackYourSIMLabel;

        private string _enterMobileLabel;

        private string _enterTrackIDLabel;

        private string _mobilePlaceHolderLabel;

        private string _simPlaceHolderLabel;

        private string _mobileVerifyCodeLabel;

        private string _enteredMobileNumber;

        private string _enteredTrackId;

        private bool _isSearchEnabled;

        protected ValidationHelper Validator { get; set; }
        /// <summary>
        /// Never set in the constructor, so it starts at 0, matching the first tab that SetUpTabs
        /// selects.
        /// </summary>
        protected int _selectedTabLayoutElementIndex;

        public DigitalFixedTabItem SelectedTabLayoutElement
        {
            get => _selectedTabLayoutElement;
            set
            {
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                // Runs after every assignment, even when Set finds the value unchanged and raises
                // nothing, so reassigning the same tab still toggles the views and resends the
                // message.
                OnTabChanged();
            }
        }
        public bool ShowMyOrderView
        {
            get => _showMyOrderView;
            set => Set(() => ShowMyOrderView, ref _showMyOrderView, value);
        }
        public bool ShowSIMView
        {
            get => _showSIMView;
            set => Set(() => ShowSIMView, ref _showSIMView, value);
        }

        public string SearchButtonLabel
        {
            get => _searchButtonLabel;
            set => Set(() => SearchButtonLabel, ref _searchButtonLabel, value);
        }
        public string TrackMyOrderLabel
        {
            get => _trackMyOrderLabel;
            set => Set(() => TrackMyOrderLabel, ref _trackMyOrderLabel, value);
        }
        public string TrackYourSIMLabel
        {
            get => _trackYourSIMLabel;
            set => Set(() => TrackYourSIMLabel, ref _trackYourSIMLabel, value);
        }
        public string EnterMobileLabel
        {
            get => _enterMobileLabel;
            set => Set(() => EnterMobileLabel, ref _enterMobileLabel, value);
        }
        public string EnterTrackIDLabel
        {
            get => _enterTrackIDLabel;
            set => Set(() => EnterTrackIDLabel, ref _enterTrackIDLabel, value);
        }
        public string MobilePlaceHolderLabel
        {
            get => _mobilePlaceHolderLabel;
            set => Set(() => MobilePlaceHolderLabel, ref _mobilePlaceHolderLabel, value);
        }
        public string SimPlaceHolderLabel
        {
            get => _simPlaceHolderLabel;
            set => Set(() => SimPlaceHolderLabel, ref _simPlaceHolderLabel, value);
        }
        public string MobileVerifyCodeLabel
        {
            get => _mobileVerifyCodeLabel;
            set => Set(() => MobileVerifyCodeLabel, ref _mobileVerifyCodeLabel, value);
        }

        public string EnteredMobileNumber
        {
            get => _enteredMobileNumber;
            set
            {
                Set(() => EnteredMobileNumber, ref _enteredMobileNumber, value);
                // Any edit, including clearing the field, recomputes IsSearchEnabled against the
                // current tab.
                UpdateButtonStatus();
            }
        }

        public string EnteredTrackId
        {
            get
            {
                return _enteredTrackId;
            }
            set
            {
                Set(() => EnteredTrackId, ref _enteredTrackId, value);
                UpdateButtonStatus();
            }
        }

        public bool IsSearchEnabled
        {
            get => _isSearchEnabled;
            set => Set(() => IsSearchEnabled, ref _isSearchEnabled, value);
        }

        /// <summary>
        /// Order matters: SetUpTabs reads FixedTabItems, so SetUpTabsConfigure must run first, and
        /// the commands exist before LoadLabels triggers anything. Any exception is swallowed, so
        /// later steps after a failing one are silently skipped.
        /// </summary>
        public DigitalTrackOrderBeforeLoginViewModel()
        {
            try
            {
                SetUpTabsConfigure();
                SearchTrackOrderCommand = CreateSearchTrackOrderCommand();
                SearchGoCancelCommand = CreateSearchGoCancelCommand();
                SetUpTabs();
                LoadLabels();
            }
            catch (Exception)
            {
            }
        }

        public override async Task LoadDataAsync()
        {
            // The base load runs first; labels are then reapplied, which also clears both entries
            // and rebuilds the tab collection.
            await base.LoadDataAsync();
            LoadLabels();
        }

        /// <summary>
        /// Reads every label from the current language, so calling it again after a language change
        /// refreshes the screen text. ToUpper uses the current culture.
        /// </summary>
        public void LoadLabels()
        {
            TitleView = _languageManager.Language.BtnLabel.TrackOrder;
            SearchButtonLabel = _languageManager.Language.Label.Search.ToUpper();
            TrackMyOrderLabel = _languageManager.Language.Title.track_my_order;
            TrackYourSIMLabel = _languageManager.Language.Title.track_your_sim;
            EnterMobileLabel = _languageManager.Language.Title.digital_enter_mobile.ToUpper();
            EnterTrackIDLabel = _languageManager.Language.Title.digital_enter_sim.ToUpper();
            MobilePlaceHolderLabel = _languageManager.Language.Label.MobileNumber;
            SimPlaceHolderLabel = _languageManager.Language.Title.enter_track_id;
            MobileVerifyCodeLabel = _languageManager.Language.Title.digital_temp_code_text;
            // Clearing both entries calls UpdateButtonStatus twice; with neither entry filled it
            // leaves IsSearchEnabled false.
            EnteredMobileNumber = string.Empty;
            EnteredTrackId = string.Empty;
            // Assigns a new collection with new item instances to FixedTabItems on every call.
            SetUpTabsConfigure();
            AddValidationRules();
        }

        public void SetUpTabsConfigure()
        {
            // Only one tab is configured, of the SIM type at index 0, so with this setup the
            // tracking-ID branches of OnTabChanged, the search command and UpdateButtonStatus are
            // the ones taken.
            FixedTabItems = new FastObservableCollection<DigitalFixedTabItem>
            {
                new DigitalFixedTabItem {
                    SelectedIcon = PclImages.ic_digital_sim_red,
                    UnSelectedIcon = PclImages.ic_digital_sim,
                    Name = _languageManager.Language.Title.digital_track_shipping,
                    IsSelected = false,
                    Color = "#000000",
                    DigitalFixedTypeEnum = DigitalFixedTypeEnum.SIM,
                    Index = 0,
                    Value = ""
                }
            };
        }

        public int SelectedTabLayoutElementIndex
        {
            get => _selectedTabLayoutElementIndex;
            set
            {
                Set(() => SelectedTabLayoutElementIndex, ref _selectedTabLayoutElementIndex, value);

                // Out-of-range indexes leave the selected element unchanged: with one tab, value 0
                // selects it while value 1 fails the check, yet TabChanged still broadcasts the
                // index of whatever is currently selected.
                if (FixedTabItems.Count > 0 && value <= (FixedTabItems.Count - 1))
                {
                    SelectedTabLayoutElement = FixedTabItems[value];
                }
                TabChanged();
            }
        }

        private void SetUpTabs()
        {
            try
            {
                // FirstOrDefault yields null on an empty collection instead of throwing; the try
                // block catches a failure from OnTabChanged in that case.
                SelectedTabLayoutElement = FixedTabItems.FirstOrDefault();
            }
            catch (Exception)
            {
            }
        }

        private void TabChanged()
        {
            // IndexOf is based on the current collection, so the sent index is -1 when the
            // selected item is not one of its entries.
            var selectedItemIndex = FixedTabItems.IndexOf(SelectedTabLayoutElement);
            // Shares the "DigitalSelectedTab" token with OnTabChanged; the Messenger routes by
            // message type as well as token, so int receivers get this index while
            // DigitalFixedTabItem receivers get the item.
            Messenger.Default.Send<int>(message: selectedItemIndex, token: "DigitalSelectedTab");
        }
        public void OnTabChanged()
        {
            // Expects a selected element. Every type other than MYORDER, including the SIM type of
            // the configured tab, shows the SIM view.
            if (SelectedTabLayoutElement.DigitalFixedTypeEnum == DigitalFixedTypeEnum.MYORDER)
            {
                ShowMyOrderView = true;
                ShowSIMView = false;
            }
            else
            {
                ShowMyOrderView = false;
                ShowSIMView = true;
            }
            Messenger.Default.Send(message: SelectedTabLayoutElement, token: "DigitalSelectedTab");
        }
        public RelayCommand SearchTrackOrderCommand { get; private set; }
        private RelayCommand CreateSearchTrackOrderCommand()
        {
            // The async lambda runs as a fire-and-forget handler, so the surrounding try/catch is
            // what keeps failures from escaping; it resets IsLoading and shows the exception
            // message.
            return new RelayCommand(async () =>
            {
                Errors?.Clear();
                try
                {
                    if (SelectedTabLayoutElement.DigitalFixedTypeEnum == DigitalFixedTypeEnum.MYORDER)
                    {
                        if (!string.IsNullOrEmpty(EnteredMobileNumber))
                        {
                            IsLoading = true;
                            // The OTP is requested for the raw entered number; no validation rule
                            // is evaluated here, only the empty check above.
                            var verificationResult = await Matrixx20UserManager.Instance.GenerateOTP(EnteredMobileNumber, false);
                            if (verificationResult.HasSuccess)
                            {
                                // These globals and the SimReplacementDataManager msisdn record
                                // the searched number and the before-login track-order flow for
                                // screens reached after navigation.
                                Globals.IsFromESIMFlow = false;
                                Globals.IsTrackOrderBeloreLogin = true;
                                Globals.DigitalTrackOrderSearchedNumber = EnteredMobileNumber;
                                SimReplacementDataManager.Instance.msisdn = EnteredMobileNumber;
                                NavigateTo<string>("ESimVerifyOTPView", EnteredMobileNumber, NavigationStackMode.NORMAL);
                            }
                            else
                            {
                                // On failure the dialog's OK button is bound to
                                // SearchGoCancelCommand, which only dismisses it, leaving the user
                                // on this screen to retry.
                                DialogService.ShowGenericConfirmationDialog(
                                        "header_image",
                                        verificationResult.ErrorMessage,
                                        "",
                                        _languageManager.Language.BtnLabel.Ok,
                                        SearchGoCancelCommand,
                                        false,
                                        null,
                                        null
                                    );
                            }
                            // Reached after both success and failure, so the loading indicator is
                            // cleared even after navigating away.
                            IsLoading = false;
                        }
                        else
                        {
                            ErrorShowWarningMessage(_languageManager.Language.Title.digital_enter_mobile,
                            null);
                        }
                    }
                    else
                    {
                        // LoadLabels sets EnteredTrackId to an empty string, so Length is usable
                        // here; a null value would throw into the catch block instead.
                        if (EnteredTrackId.Length == 0)
                        {
                            ErrorShowWarningMessage(_languageManager.Language.Title.digital_enter_sim,
                                null);
                        }
                        else
                        {
                            // This view model does no lookup for tracking IDs itself; the search
                            // happens in whichever receiver is registered for the TrackSIM token
                            // with a string message.
                            Messenger.Default.Send(message: EnteredTrackId, token: MessengerKeys.TrackSIM);
                        }
                    }
                }
                catch (Exception ex)
                {
                    IsLoading = false;
                    ErrorShowWarningMessage(ex.Message, null);
                }
            });
        }
        public RelayCommand SearchGoCancelCommand { get; private set; }

        private RelayCommand CreateSearchGoCancelCommand()
        {
            return new RelayCommand(async () =>
            {
                DialogService.DismissOGGenericDialog();
                return;
            });
        }
        /// <summary>
        /// String tokens that pair Messenger senders with receivers; senders and receivers must use
        /// the same constant for a message to be delivered.
        /// </summary>
        public static class MessengerKeys
        {
            public const string SetupTabs = "DigitalSetupTabs";
            public const string PhoneNumber = "PhoneNumber";
            public const string TrackSIM = "SIMTrackSearch";
        }

        /// <summary>
        /// Rules are lambdas evaluated later when the validator runs, so they read the entry values
        /// at that moment. Both rules report the CannotBeBlank text, even the numeric check on the
        /// tracking ID. Exceptions while adding rules are swallowed.
        /// </summary>
        private void AddValidationRules()
        {
            try
            {
                Validator.AddRule(nameof(EnteredMobileNumber),
                 () => RuleResult.Assert(ValidateFields.MandatoryPhoneIsValid(EnteredMobileNumber), _languageManager.Language.Error.CannotBeBlank));

                Validator.AddRule(nameof(EnteredTrackId),
                    () => RuleResult.Assert(ValidateFields.IsNumeric(EnteredTrackId), _languageManager.Language.Error.CannotBeBlank));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Upserts: a key that is already present has its field replaced and returns early instead
        /// of being added a second time.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
            {
                FormFields[key] = field;
                return;
            }
            FormFields.Add(key, field);
        }

        /// <summary>
        /// With several tabs, tab 0 needs a mobile number and tab 1 a tracking ID. With one tab the
        /// requirement follows its type, always at index 0: for the configured SIM tab,
        /// EnteredTrackId "123" enables search while a filled mobile number alone leaves it
        /// disabled.
        /// </summary>
        private void UpdateButtonStatus()
        {
            if(FixedTabItems.Count > 1)
            {
                if (!string.IsNullOrEmpty(EnteredMobileNumber) && SelectedTabLayoutElementIndex == 0)
                {
                    IsSearchEnabled = true;
                }
                else if (!string.IsNullOrEmpty(EnteredTrackId) && SelectedTabLayoutElementIndex == 1)
                {
                    IsSearchEnabled = true;
                }
                else
                {
                    IsSearchEnabled = false;
                }
            }
            else
            {
                if(FixedTabItems[0].DigitalFixedTypeEnum == DigitalFixedTypeEnum.MYORDER)
                {
                    if (!string.IsNullOrEmpty(EnteredMobileNumber) && SelectedTabLayoutElementIndex == 0)
                    {
                        IsSearchEnabled = true;
                    }
                    else
                    {
                        IsSearchEnabled = false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(EnteredTrackId) && SelectedTabLayoutElementIndex == 0)
                    {
                        IsSearchEnabled = true;
                    }
                    else
                    {
                        IsSearchEnabled = false;
                    }
                }
            }
        }
    }
}
