/*
 * Builds the summary screen of the change-plan flow, between plan selection and checkout.
 * `LoadDataAsync` sets the labels and asks the service manager again for the ETC amount. It reads
 * the selected plan, the current subscription and the stored `UpfrontCost` from the shared
 * `IB2BEShopManager`. From these it formats costs with a currency format chosen per platform,
 * names for the old and new plans, and one display string per allowance, plus four flags. It
 * invokes `UpdateViewAction` once everything is set. Cancel opens the order result screen as a
 * failed change-plan order; proceed opens checkout.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.NavigationParams;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class ChangePlanSummaryViewModel : B2BBaseSideMenuViewModel
    {
        #region MemberFields

        /// <summary>
        /// Taken from the IoC container in the constructor; the source of `SelectedPlan`,
        /// `CurrentSubscription` and the `UpfrontCost` stored by the selection step.
        /// </summary>
        private IB2BEShopManager _eshopManager;

        /// <summary>
        /// A public hook the view can set; it is invoked only at the end of a load with no
        /// exception, never on the error paths.
        /// </summary>
        public Action UpdateViewAction;

        #region View Properties

        private string _planType;
        private string _planName;
        private string _cugLimit;
        private string _voiceLimit;
        private string _onNetMinutes;
        private string _anyNetMinutes;
        private string _smsQuota;
        private string _localData;
        private string _gccData;
        private string _worldData;
        private string _internationalMinutes;
        private string _internationalDiscount;
        /// <summary>
        /// These four flags stay false until a load reaches the end of its property assignments.
        /// </summary>
        private bool isOnNetMinutesValueAvailable = false;
        private bool isGccDataValueAvailable = false;
        private bool isWorldDataValueAvailable = false;
        private bool isInternationalMinutesValueAvailable = false;

        private string _dataLimit;
        private string _roamingTypeAndLimit;
        private bool _roamingTypeVisibility;
        private string _monthlyChargesPerLine;
        private string _planUpfrontCost;
        /// <summary>
        /// Holds the freshly fetched ETC amount, while `_newPlanUpfrontCost` below is built from
        /// the manager's stored `UpfrontCost`, so the two can differ if the amount changed between
        /// screens.
        /// </summary>
        private string _ETCUpfrontCost;

        private string _newPlanType;
        private string _newPlanName;
        private string _newPlanUpfrontCost;
        private string _totalMonthlyCost;
        private string _totalUpfrontCost;

        private string _consolidatedMonthlyCost;
        private string _monthlyCostWithVat;
        private string _consolidatedUpfrontCost;

        // Labels
        private string _ETCDetailsText;
        private string _summaryTextLabel;
        private string _itemsTextLabel;
        private string _upfrontTextLabel;
        private string _removeButtonText;
        private string _totalText;
        private string _monthlyText;
        private string _cancelButtonText;
        private string _proceedButtonText;
        public string _eTCLabelText;

        #endregion
        #endregion

        #region Constructors

        public ChangePlanSummaryViewModel()
        {
            IsToHideBackButton = false;
            IsToHideMenuButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            IsToHideChatButton = true;

            // The same container lookup used by the selection view model, so both read the values
            // that step wrote.
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();

            ShoppingViewModelName = "ChangePlanSummaryView";

            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            
            // Both commands are built once here; `LoadDataAsync` does not rebuild them.
            ProceedButtonCommand = ProceedCommand();
            CancelOrderButtonCommand = CreateCancelOrderButtonCommand();
        }

        #endregion
        #region Overrides

        public async override System.Threading.Tasks.Task LoadDataAsync()
        {
            // The base load runs before the `IsBusy` guard, so it runs even when the body below is
            // skipped.
            await base.LoadDataAsync();

            // Skips the whole load while another operation holds `IsBusy`, including the cancel
            // command, which uses the same flag.
            if (IsBusy) return;
                IsBusy = true;
            IsLoading = true;

            try
            {
                // Labels
                LoadLabels();
                
                //:: ETC Services
                var etc = await B2BChangeBasePlanServiceManager.GetETCAmount(_eshopManager.SelectedPlan.ID, _eshopManager.SelectedPlan.IsBYOP);
                // iOS uses `OmrSymbolWithValueForiOS` and every other platform uses
                // `OmrSymbolWithValue`. The same ETC amount fills `PlanUpfrontCost` and
                // `TotalUpfrontCost` with no check, so a negative amount is shown as it is.
                PlanUpfrontCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, etc.Amount);
                TotalUpfrontCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, etc.Amount);
                // An amount of 0 or less shows the upper-cased free label; for example 0 shows
                // that label and 5 shows 5 in the currency format.
                ETCUpfrontCost = etc.Amount <= 0 ? _languageManager.Language.Label.FreeLabel.ToUpper() : string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, etc.Amount);

                // Null when the manager has no current subscription, because of the
                // null-conditional access.
                OldPlanName = _eshopManager.CurrentSubscription?.PlanName;
                // A case-insensitive compare in the current culture; for that one plan name, the
                // monthly rental is added in brackets. For example, a rental of 10 turns the name
                // into "<name> (10)".
                if (string.Equals(OldPlanName, "shahry business", StringComparison.CurrentCultureIgnoreCase))
                {
                    OldPlanName = $"{OldPlanName} ({_eshopManager.CurrentSubscription?.MonthlyRentalCost})";
                }
                // Uses `UpfrontCost` from the selection step, not `etc.Amount` fetched above; 0 or
                // less shows the upper-cased free label.
                NewPlanUpfrontCost = _eshopManager.UpfrontCost <= 0 ? _languageManager.Language.Label.FreeLabel.ToUpper() : string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, _eshopManager.UpfrontCost);
                // The same stored value, always formatted as an amount with no free-label
                // substitution.
                ConsolidatedUpfrontCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, _eshopManager.UpfrontCost);

                var planTitle = _eshopManager.SelectedPlan.PlanName;
                // Only `PlanType.Saved` gets the saved-plan label; every other type gets the
                // standard label.
                NewPlanType = _eshopManager.SelectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.Saved ? _languageManager.Language.Label.SavedPlanLabel : _languageManager.Language.Label.StandardPlanLabel;
                // Only `PlanType.PrePaid` gets the prepaid label; every other type, including
                // `Saved`, gets the postpaid label. The name becomes "<plan name>-<label>".
                var planLabel = _eshopManager.SelectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid ? _languageManager.Language.BtnLabel.PrePaidButtonLabel : _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                NewPlanName = $"{planTitle}-{planLabel}";

                // This value is replaced later in this method by the `CUGValue == 3000` check, so
                // the view ends with that later value.
                CUGLimit = _eshopManager.SelectedPlan.CUGValue == 3000 || _eshopManager.SelectedPlan.CUGValue == 0 ? _languageManager.Language.Label.PlanCugLabel : $"• {_languageManager.Language.Label.CUGLabel} {_eshopManager.SelectedPlan.CUGValue}";
                VoiceLimit = string.Format(_languageManager.Language.Label.PlanVoiceLabel, _eshopManager.SelectedPlan.VoiceValueInMin);
                MonthlyChargesPerLine = string.Format(_languageManager.Language.Label.PlanMonthlyChargeLabel, _eshopManager.SelectedPlan.MonthlyCost);

                // `"f3"` always gives three decimals in the current culture before currency
                // formatting; for example 12.5 becomes "12.500".
                ConsolidatedMonthlyCost = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, _eshopManager.SelectedPlan.MonthlyCost.ToString("f3"));
                // A null VAT text becomes empty, so the result then ends with the added space.
                var vatPlusText = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;
                MonthlyCostWithVat = ConsolidatedMonthlyCost + " " + vatPlusText;

                var roamingTypeLabel = _eshopManager.SelectedPlan.DataRoamingTypeLabel;


                // Uses `OldPlanName` after the rental suffix may have been added, so the suffix
                // also appears in this text.
                ETCDetailsText = string.Format(_languageManager.Language.Label.ETCDetailsText, OldPlanName, planTitle);

                // The discount line is shown only for a discount above 0; `RoamingTypeAndLimit` is
                // still formatted when it is 0.
                RoamingTypeVisibility = _eshopManager.SelectedPlan.InternationalDiscount > 0;

                RoamingTypeAndLimit = string.Format(_languageManager.Language.Label.InternationalCallingDiscountLabel, _eshopManager.SelectedPlan.InternationalDiscount);
                // This is the local-only text; it is replaced just below for any roaming type
                // other than `LOCAL`.
                DataLimit = string.Format(_languageManager.Language.Label.PlanDataLabel, _eshopManager.SelectedPlan.DataValueInGB);

                // Any non-`LOCAL` type gets the GCC label unless it is `WORLD`. For example, a
                // `WORLD` plan with roaming minutes gives "<data text> & <roaming minutes text>
                // [<world label>]".
                if(_eshopManager.SelectedPlan.DataRoamingType != DataRoamingType.LOCAL)
                {
                    var roamingType = _languageManager.Language.Label.GCCLabel;

                    if (_eshopManager.SelectedPlan.DataRoamingType == DataRoamingType.WORLD)
                    {
                        roamingType = _languageManager.Language.Label.WorldLabel;
                    }

                        // `RoamingInMin` is nullable; without a value, the minutes part and the
                        // "&" are left out and only the roaming label in brackets is added.
                        if (_eshopManager.SelectedPlan.RoamingInMin.HasValue)
                        {
                          DataLimit = string.Format(_languageManager.Language.Label.PlanDataLabel, _eshopManager.SelectedPlan.DataValueInGB) + " & " + string.Format(_languageManager.Language.Label.PlanRoamingMinsLabel, _eshopManager.SelectedPlan.RoamingInMin) + " [" + roamingType + "]";
                        }
                        else
                        {
                           DataLimit = string.Format(_languageManager.Language.Label.PlanDataLabel, _eshopManager.SelectedPlan.DataValueInGB) + $" [{roamingType}]";
                        }
                }

                // A `CUGValue` of exactly 3000 selects the fixed label; any other value, including
                // 0, is formatted with `InclusionCugMinFormat`.
                if (_eshopManager.SelectedPlan.CUGValue == 3000)
                {
                    CUGLimit = _languageManager.Language.Label.PlanCugLabel;
                }
                else
                {
                    CUGLimit = string.Format(_languageManager.Language.Label.InclusionCugMinFormat, _eshopManager.SelectedPlan.CUGValue);
                }

                // A `VoiceValueInMin` of exactly 3000 selects the unlimited label; every other
                // value is formatted with `PlanVoiceLabel`.
                if (_eshopManager.SelectedPlan.VoiceValueInMin == 3000)
                {
                    OnNetMinutes = _languageManager.Language.Label.PlanVoiceLabelUnlimited;
                }
                else
                {
                    OnNetMinutes = string.Format(_languageManager.Language.Label.PlanVoiceLabel, _eshopManager.SelectedPlan.VoiceValueInMin);
                }

                AnyNetMinutes = string.Format(_languageManager.Language.Label.InclusionAnyNetMinFormat, _eshopManager.SelectedPlan.AnyNetMinutes);
                SmsQuota = string.Format(_languageManager.Language.Label.InclusionSmsFormat, _eshopManager.SelectedPlan.SmsQuota);
                LocalData = string.Format(_languageManager.Language.Label.InclusionLocalDataFormat, _eshopManager.SelectedPlan.DataValueInGB);
                // `GccData` is built from roaming minutes, not a data quota; a null `RoamingInMin`
                // formats as empty text inside the label.
                GccData = string.Format(_languageManager.Language.Label.PlanRoamingMinsLabel, _eshopManager.SelectedPlan.RoamingInMin);
                WorldData = string.Format(_languageManager.Language.Label.InclusionWorldDataFormat, _eshopManager.SelectedPlan.WorldDataQuota);
                InternationalMinutes = string.Format(_languageManager.Language.Label.InclusionInternationalMinFormat, _eshopManager.SelectedPlan.InternationalMinutes);
                InternationalDiscount = string.Format(_languageManager.Language.Label.InternationalCallingDiscountLabel, _eshopManager.SelectedPlan.InternationalDiscount);


                // Each flag is true only when the source text is not empty. ToString on a number is
                // never empty, and on an empty nullable it gives "".
                IsOnNetMinutesValueAvailable = !string.IsNullOrEmpty(_eshopManager.SelectedPlan.VoiceValueInMin.ToString());
                IsGccDataValueAvailable = !string.IsNullOrEmpty(_eshopManager.SelectedPlan.RoamingInMin.ToString());
                // These two plan fields are already text, so a null or empty value gives false.
                IsWorldDataValueAvailable = !string.IsNullOrEmpty(_eshopManager.SelectedPlan.WorldDataQuota);
                IsInternationalMinutesValueAvailable = !string.IsNullOrEmpty(_eshopManager.SelectedPlan.InternationalMinutes);

                // Reached only after every property above is set; if no view has set the hook,
                // nothing happens.
                UpdateViewAction?.Invoke();
            }
            catch (RequestError dalError)
            {
                // Any exception in the block ends the load early, including a null `SelectedPlan`,
                // which the general handler below catches. In that case properties set before the
                // failure keep their new values.
                IsLoading = false;
                ErrorShowWarningMessage(dalError.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                // Runs on every path inside the try, but not on the early return above, which
                // happens before `IsBusy` is taken.
                IsLoading = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Called first inside the try block, so the labels and the title are set even if the ETC
        /// request then fails.
        /// </summary>
        private void LoadLabels()
        {
            SummaryTextLabel = _languageManager.Language.Title.Summary;
            ItemsTextLabel = _languageManager.Language.Label.ItemsLabel;
            UpfrontTextLabel = _languageManager.Language.Label.UpfrontText;
            TotalText = _languageManager.Language.Label.TotalCostLabel;
            MonthlyText = _languageManager.Language.Label.MonthlyLabel;
            ETCLabelText = _languageManager.Language.Label.ETCLabel;
            CancelButtonText = _languageManager.Language.BtnLabel.Cancel;
            ProceedButtonText = _languageManager.Language.BtnLabel.ProceedBtn;
            RemoveButtonText = _languageManager.Language.BtnLabel.RemoveBtn;
            TitleView = _languageManager.Language.Title.ActivePlans;

        }

        #endregion
        #region View Properties

        public string PlanType
        {
            get => _planType;
            set => Set(() => PlanType, ref _planType, value);
        }
        /// <summary>
        /// Backed by `_planName`; it holds the current subscription's name, plus a rental suffix
        /// for the one name checked in `LoadDataAsync`.
        /// </summary>
        public string OldPlanName
        {
            get => _planName;
            set => Set(() => OldPlanName, ref _planName, value);
        }
        public string CUGLimit
        {
            get => _cugLimit;
            set => Set(() => CUGLimit, ref _cugLimit, value);
        }
        public string VoiceLimit
        {
            get => _voiceLimit;
            set => Set(() => VoiceLimit, ref _voiceLimit, value);
        }

        public string OnNetMinutes
        {
            get => _onNetMinutes;
            set => Set(() => OnNetMinutes, ref _onNetMinutes, value);
        }
        public string AnyNetMinutes
        {
            get => _anyNetMinutes;
            set => Set(() => AnyNetMinutes, ref _anyNetMinutes, value);
        }
        public string SmsQuota
        {
            get => _smsQuota;
            set => Set(() => SmsQuota, ref _smsQuota, value);
        }

        public string LocalData
        {
            get => _localData;
            set => Set(() => LocalData, ref _localData, value);
        }
        public string GccData
        {
            get => _gccData;
            set => Set(() => GccData, ref _gccData, value);
        }

        public string WorldData
        {
            get => _worldData;
            set => Set(() => WorldData, ref _worldData, value);
        }

        public string InternationalMinutes
        {
            get => _internationalMinutes;
            set => Set(() => InternationalMinutes, ref _internationalMinutes, value);
        }

        public string InternationalDiscount
        {
            get => _internationalDiscount;
            set => Set(() => InternationalDiscount, ref _internationalDiscount, value);
        }

        /// <summary>
        /// Bound availability flags; set only at the end of a complete load, from whether the
        /// plan's source value gives non-empty text.
        /// </summary>
        public bool IsOnNetMinutesValueAvailable
        {
            get => isOnNetMinutesValueAvailable;
            set => Set(() => IsOnNetMinutesValueAvailable, ref isOnNetMinutesValueAvailable, value);
        }

        public bool IsGccDataValueAvailable
        {
            get => isGccDataValueAvailable;
            set => Set(() => IsGccDataValueAvailable, ref isGccDataValueAvailable, value);
        }

        public bool IsWorldDataValueAvailable
        {
            get => isWorldDataValueAvailable;
            set => Set(() => IsWorldDataValueAvailable, ref isWorldDataValueAvailable, value);
        }

        public bool IsInternationalMinutesValueAvailable
        {
            get => isInternationalMinutesValueAvailable;
            set => Set(() => IsInternationalMinutesValueAvailable, ref isInternationalMinutesValueAvailable, value);
        }

        public string DataLimit
        {
            get => _dataLimit;
            set => Set(() => DataLimit, ref _dataLimit, value);
        }
        public string RoamingTypeAndLimit
        {
            get => _roamingTypeAndLimit;
            set => Set(() => RoamingTypeAndLimit, ref _roamingTypeAndLimit, value);
        }
        /// <summary>
        /// True only when the selected plan's international discount is above 0.
        /// </summary>
        public bool RoamingTypeVisibility {
            get => _roamingTypeVisibility;
            set => Set(() => RoamingTypeVisibility, ref _roamingTypeVisibility, value);
        }

        public string MonthlyChargesPerLine
        {
            get => _monthlyChargesPerLine;
            set => Set(() => MonthlyChargesPerLine, ref _monthlyChargesPerLine, value);
        }
        /// <summary>
        /// Formatted from the ETC amount fetched during load; a negative amount is not replaced by
        /// the free label here.
        /// </summary>
        public string PlanUpfrontCost
        {
            get => _planUpfrontCost;
            set => Set(() => PlanUpfrontCost, ref _planUpfrontCost, value);
        }

        public string ETCUpfrontCost
        {
            get => _ETCUpfrontCost;
            set => Set(() => ETCUpfrontCost, ref _ETCUpfrontCost, value);
        }

        public string NewPlanType
        {
            get => _newPlanType;
            set => Set(() => NewPlanType, ref _newPlanType, value);
        }
        public string NewPlanName
        {
            get => _newPlanName;
            set => Set(() => NewPlanName, ref _newPlanName, value);
        }

        /// <summary>
        /// Formatted from the manager's stored `UpfrontCost`, with the free label for 0 or less.
        /// </summary>
        public string NewPlanUpfrontCost
        {
            get => _newPlanUpfrontCost;
            set => Set(() => NewPlanUpfrontCost, ref _newPlanUpfrontCost, value);
        }
        public string TotalMonthlyCost
        {
            get => _totalMonthlyCost;
            set => Set(() => TotalMonthlyCost, ref _totalMonthlyCost, value);
        }
        public string TotalUpfrontCost
        {
            get => _totalUpfrontCost;
            set => Set(() => TotalUpfrontCost, ref _totalUpfrontCost, value);
        }

        public string ConsolidatedMonthlyCost
        {
            get => _consolidatedMonthlyCost;
            set => Set(() => ConsolidatedMonthlyCost, ref _consolidatedMonthlyCost, value);
        }

        /// <summary>
        /// The consolidated monthly cost followed by a space and the VAT text, which may be empty.
        /// </summary>
        public string MonthlyCostWithVat
        {
            get => _monthlyCostWithVat;
            set => Set(() => MonthlyCostWithVat, ref _monthlyCostWithVat, value);
        }

        public string ConsolidatedUpfrontCost
        {
            get => _consolidatedUpfrontCost;
            set => Set(() => ConsolidatedUpfrontCost, ref _consolidatedUpfrontCost, value);
        }

        #endregion
        #region Label Properties

        public string ETCDetailsText
        {
            get => _ETCDetailsText;
            set => Set(() => ETCDetailsText, ref _ETCDetailsText, value);
        }

        public string SummaryTextLabel
        {
            get => _summaryTextLabel;
            set => Set(() => SummaryTextLabel, ref _summaryTextLabel, value);
        }
        public string ItemsTextLabel
        {
            get => _itemsTextLabel;
            set => Set(() => ItemsTextLabel, ref _itemsTextLabel, value);
        }
        public string UpfrontTextLabel
        {
            get => _upfrontTextLabel;
            set => Set(() => UpfrontTextLabel, ref _upfrontTextLabel, value);
        }
        public string RemoveButtonText
        {
            get => _removeButtonText;
            set => Set(() => RemoveButtonText, ref _removeButtonText, value);
        }
        public string TotalText
        {
            get => _totalText;
            set => Set(() => TotalText, ref _totalText, value);
        }
        public string MonthlyText
        {
            get => _monthlyText;
            set => Set(() => MonthlyText, ref _monthlyText, value);
        }
        public string CancelButtonText
        {
            get => _cancelButtonText;
            set => Set(() => CancelButtonText, ref _cancelButtonText, value);
        }
        public string ProceedButtonText
        {
            get => _proceedButtonText;
            set => Set(() => ProceedButtonText, ref _proceedButtonText, value);
        }
        public string ETCLabelText
        {
            get => _eTCLabelText;
            set => Set(() => ETCLabelText, ref _eTCLabelText, value);
        }

        #endregion

        #region Commands


        public RelayCommand CancelOrderButtonCommand { get; private set; }
        /// <summary>
        /// Builds the cancel command. It shares `IsBusy` with `LoadDataAsync`, so a tap during a
        /// load is ignored. It opens the order result screen marked as a failed change-plan order
        /// with an empty order ID, and clears `IsBusy` as soon as `NavigateTo` returns.
        /// </summary>
        private RelayCommand CreateCancelOrderButtonCommand()
        {
            return new RelayCommand(() =>
            {
                if (IsBusy) return;
                IsBusy = true;
                NavigateTo<OrderSuccessParameter>("OrderSuccessView", new OrderSuccessParameter
                {
                    IsSuccess = false,
                    IsEshopFlow = false,
                    IsChangePlanFlow = true,
                    OrderId = string.Empty
                },NavigationStackMode.NORMAL);

                IsBusy = false;
            });
        }

        public RelayCommand ProceedButtonCommand { get; private set; }
        /// <summary>
        /// Builds the proceed command, which has no busy guard and passes no parameter to the
        /// checkout screen.
        /// </summary>
        private RelayCommand ProceedCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("ChangePlanOrderCheckoutView");
            });
        }

        #endregion
    }
}
