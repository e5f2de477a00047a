/*
 * Shows the plan the shopper picked in the e-shop as read-only sliders and labels, then lets them
 * add it to the cart and go on to pick numbers. LoadDataAsync sets the navigation buttons, runs
 * the base load, and copies the manager's SelectedPlan into this view-model's fields. It then
 * builds one disabled SeekBarModel per inclusion and loads the static labels. The manager's timer
 * event, subscribed in the constructor, shows a cart-expired message leading back to the e-shop
 * home page, but only while this page is on screen. The choose-numbers command validates the model
 * before it touches the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
	public class EShopSelectPlanViewModel : EShopBasePlanViewModel
    {
		public EShopSelectPlanViewModel()
		{
            ShoppingViewModelName = "OrderSummaryView";
            // The subscription lasts as long as this instance, so the handler checks the current
            // page itself; ticks that arrive while another page is shown do nothing.
            _eshopManager.TimerTick += _eshopManager_TimerTick;
        }

        void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
        }

        void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            // Both conditions must hold. With Timer at 5, or with the user on another page,
            // nothing is shown. At 0 on this page the message appears, and its command sends the
            // user to EShopHomeView.
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "EShopSelectPlan")
            {      
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() => NavigateTo("EShopHomeView", NavigationStackMode.NORMAL)));
            }
        }

        public override async Task LoadDataAsync()
        {
            // The button flags do not depend on the plan, so they are applied even when no plan is
            // selected.
            HandleNavButtons();

            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.eShopTitle;
            CartCount = _eshopManager.CartLinesCount;
            RaisePropertyChanged(() => CartCount);

            // Without a selected plan, the plan fields and SeekBarModels keep whatever values they
            // had; only the labels and the cart count are refreshed below.
            if (_eshopManager.SelectedPlan != null)
            {
                selectedPlan = _eshopManager.SelectedPlan;
                PlanName = selectedPlan.PlanName;

                PlanTitle = selectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.Saved ? _languageManager.Language.Label.SavedPlanLabel : _languageManager.Language.Label.StandardPlanLabel;

                // Only PostPaid and PrePaid get localized labels; any other plan type shows its
                // enum name through ToString.
                if (selectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid)
                    PlanType = _languageManager.Language.BtnLabel.PostPaidButtonLabel;
                else if (selectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid)
                    PlanType = _languageManager.Language.BtnLabel.PrePaidButtonLabel;
                else
                    PlanType = selectedPlan.PlanType.ToString();
                
                // Every slider starts at 0; this chained assignment sets all nine minimums in one
                // statement.
                WorldDataMin = InternationalMin = GCCDataMin = LocalDataMin = SMSMin = AnyNetMin = OnNetMin = VoiceMin = CUGMin = 0;
                CUGMax = selectedPlan.CUGValue;
                // When on-net minutes are missing, the any-net figure is used instead. For
                // example, OnNetMinutes "" and AnyNetMinutes "500" give OnNetMax 500.
                OnNetMax = string.IsNullOrEmpty(selectedPlan.OnNetMinutes) ? Convert.ToInt16(selectedPlan.AnyNetMinutes) : Convert.ToInt16(selectedPlan.OnNetMinutes);
                AnyNetMax = Convert.ToInt16(selectedPlan.AnyNetMinutes);
                // Convert.ToInt16 returns 0 for a null string. An empty or non-numeric string
                // throws FormatException, and a value above 32767 throws OverflowException.
                SMSMax = Convert.ToInt16(selectedPlan.SmsQuota);
                LocalDataMax = Convert.ToInt16(selectedPlan.LocalDataQuota);
                // GCC and world data both fall back to the local data quota. For example,
                // GccDataQuota "" and LocalDataQuota "20" give GCCDataMax 20.
                GCCDataMax = string.IsNullOrEmpty(selectedPlan.GccDataQuota) ? Convert.ToInt16(selectedPlan.LocalDataQuota) : Convert.ToInt16(selectedPlan.GccDataQuota);
                WorldDataMax = string.IsNullOrEmpty(selectedPlan.WorldDataQuota) ? Convert.ToInt16(selectedPlan.LocalDataQuota) : Convert.ToInt16(selectedPlan.WorldDataQuota);
                // International minutes fall back to any-net minutes in the same way.
                InternationalMax = string.IsNullOrEmpty(selectedPlan.InternationalMinutes) 
                                        ? Convert.ToInt16(selectedPlan.AnyNetMinutes) : Convert.ToInt16(selectedPlan.InternationalMinutes);

                BonusData = selectedPlan.BonusData;
                ImportantInfoDescription = selectedPlan.ImportantInfoDescription;

                // The raw strings are kept alongside the parsed maximums above.
                CUGValue = selectedPlan.CUGValue;
                AnyNetValue = selectedPlan.AnyNetMinutes;
                OnNetValue = selectedPlan.OnNetMinutes;
                InternationalValue = selectedPlan.InternationalMinutes;
                SMSValue = selectedPlan.SmsQuota;
                LocalDataValue = selectedPlan.LocalDataQuota;
                GCCDataValue = selectedPlan.GccDataQuota;
                WorldDataValue = selectedPlan.WorldDataQuota;

                Cost = selectedPlan.Cost;
                MonthlyCost = selectedPlan.MonthlyCost;
                InternationalDiscount = selectedPlan.InternationalDiscount;
                
                VoiceValue = selectedPlan.VoiceValueInMin;
                DataValue = selectedPlan.DataValueInGB;
                DataRoamingType = selectedPlan.DataRoamingType;
                RoamingInMin = selectedPlan.RoamingInMin;
                RaisePropertyChanged("DataRoamingType");
                
                // The CUG slider and the voice slider are always present. The other sliders appear
                // only when their plan string is non-empty, in the order CUG, on-net, voice,
                // any-net, SMS, local, GCC, world, international.
                var seekBarModelListForPostpaid = new List<SeekBarModel>()
                {
                    new SeekBarModel()
                        {
                            // Each range list holds every integer from 0 to the maximum, so a CUG
                            // maximum of 100 gives 101 entries. All sliders are disabled, so
                            // SelectedValue only displays the plan's figure.
                            SliderRangeList = generateSliderRangeList(CUGMax),
                            TitleLabel = _languageManager.Language.Label.InclusionCugMinLabel,
                            SliderType = SliderTypeEnum.Voice,
                            MinValue = CUGMin,
                            MaxValue = CUGMax,
                            IsSliderEnabled = false,
                            SelectedValue=Convert.ToInt16(selectedPlan.CUGValue),
                        }
                };

                // This slider depends only on OnNetMinutes itself, so the any-net fallback in
                // OnNetMax never adds an on-net slider.
                if (!string.IsNullOrEmpty(selectedPlan.OnNetMinutes))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(OnNetMax),
                        TitleLabel = _languageManager.Language.Label.InclusionOnNetMinLabel,
                        SliderType = SliderTypeEnum.Voice,
                        MinValue = OnNetMin,
                        MaxValue = OnNetMax,
                        IsSliderEnabled = false,
                        SelectedValue=Convert.ToInt16(selectedPlan.OnNetMinutes),
                    });
                }

                // Added unconditionally. Its maximum is VoiceMax, which this method does not
                // assign, while its selected value comes from VoiceValueInMin.
                seekBarModelListForPostpaid.Add(new SeekBarModel()
                {
                    SliderRangeList = generateSliderRangeList(VoiceMax),
                    TitleLabel = _languageManager.Language.Label.InclusionVoiceMinLabel,
                    SliderType = SliderTypeEnum.Voice,
                    MinValue = VoiceMin,
                    MaxValue = VoiceMax,
                    IsSliderEnabled = false,
                    SelectedValue = Convert.ToInt16(selectedPlan.VoiceValueInMin),
                });

                if (!string.IsNullOrEmpty(selectedPlan.AnyNetMinutes))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(AnyNetMax),
                        TitleLabel = _languageManager.Language.Label.InclusionAnyNetMinLabel,
                        SliderType = SliderTypeEnum.Voice,
                        MinValue = AnyNetMin,
                        MaxValue = AnyNetMax,
                        IsSliderEnabled = false,
                        SelectedValue= Convert.ToInt16(selectedPlan.AnyNetMinutes)
                    });
                }

                if(!string.IsNullOrEmpty(selectedPlan.SmsQuota))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(SMSMax),
                        TitleLabel = _languageManager.Language.Label.InclusionSmsLabel,
                        SliderType = SliderTypeEnum.Sms,
                        MinValue = SMSMin,
                        MaxValue = SMSMax,
                        IsSliderEnabled = false,
                        SelectedValue=Convert.ToInt16(selectedPlan.SmsQuota)
                    });
                }

                if (!string.IsNullOrEmpty(selectedPlan.LocalDataQuota))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(LocalDataMax),
                        TitleLabel = _languageManager.Language.Label.InclusionLocalDataLabel,
                        SliderType = SliderTypeEnum.Data,
                        MinValue = LocalDataMin,
                        MaxValue = LocalDataMax,
                        IsSliderEnabled = false,
                        SelectedValue=Convert.ToInt16(selectedPlan.LocalDataQuota)
                    });
                }

                if (!string.IsNullOrEmpty(selectedPlan.GccDataQuota))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(GCCDataMax),
                        TitleLabel = _languageManager.Language.Label.InclusionGccDataLabel,
                        SliderType = SliderTypeEnum.Data,
                        MinValue = GCCDataMin,
                        MaxValue = GCCDataMax,
                        IsSliderEnabled = false,
                        SelectedValue=Convert.ToInt16(selectedPlan.GccDataQuota)
                    });
                }

                if (!string.IsNullOrEmpty(selectedPlan.WorldDataQuota))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                    {
                        SliderRangeList = generateSliderRangeList(WorldDataMax),
                        TitleLabel = _languageManager.Language.Label.InclusionWorldDataLabel,
                        SliderType = SliderTypeEnum.Data,
                        MinValue = WorldDataMin,
                        MaxValue = WorldDataMax,
                        IsSliderEnabled = false,
                        SelectedValue=Convert.ToInt16(selectedPlan.WorldDataQuota)
                     });
                }

                if (!string.IsNullOrEmpty(selectedPlan.InternationalMinutes))
                {
                    seekBarModelListForPostpaid.Add(new SeekBarModel()
                     {
                         SliderRangeList = generateSliderRangeList(InternationalMax),
                         TitleLabel = _languageManager.Language.Label.InclusionInternationalMinLabel,
                         SliderType = SliderTypeEnum.Voice,
                         MinValue = InternationalMin,
                         MaxValue = InternationalMax,
                         IsSliderEnabled=false,
                         SelectedValue=Convert.ToInt16(selectedPlan.InternationalMinutes)
                     });
                }

                // The whole collection is replaced and the change is raised by name so the bound
                // list rebuilds. SeekBarDataUpdatedAction, when a view has set it, is then told
                // that the slider data is ready.
                SeekBarModels = new FastObservableCollection<SeekBarModel>(seekBarModelListForPostpaid);
                RaisePropertyChanged("SeekBarModels");
                SeekBarDataUpdatedAction?.Invoke();
            }

            // Labels are loaded on every call, whether or not a plan is selected.
            LoadLabels();

			CartCount = _eshopManager.CartLinesCount;
		}

        /// <summary>
        /// Enumerable.Range(0, max + 1) yields 0 through max inclusive; for example, max 3 gives 0,
        /// 1, 2, 3. A max of -1 gives an empty list, and anything lower throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        FastObservableCollection<int> generateSliderRangeList(int maxValue)
        {
            var list = Enumerable.Range(0, maxValue + 1);
            return new FastObservableCollection<int>(list);
        }
        void LoadLabels()
		{
            PlanDescriptionLabel = _languageManager.Language.Label.StandardPlanHelpTextLabel;
            CUGInMinutesText = _languageManager.Language.Label.InclusionCugMinLabel;
            OnNetInMinutesText = _languageManager.Language.Label.InclusionOnNetMinLabel;
            AnyNetInMinutesText = _languageManager.Language.Label.InclusionAnyNetMinLabel;
            InternationalInMinutesText = _languageManager.Language.Label.InclusionInternationalMinLabel;
            SMSText = _languageManager.Language.Label.InclusionSmsLabel;
            LocalDataInGBText = _languageManager.Language.Label.InclusionLocalDataLabel;
            WorldDataInGBText = _languageManager.Language.Label.InclusionWorldDataLabel;
            GCCDataInGBText = _languageManager.Language.Label.InclusionGccDataLabel;
            PlanNameText = _languageManager.Language.Label.PlanNameLabel;
            RequriedText = _languageManager.Language.Label.Required;
            DataInGBText = _languageManager.Language.Label.DataPlanInGBWithOutStarLabel;
            SelectContractPeriodText = _languageManager.Language.Label.SelectContractPeriodLabel;
            SelectDataRoamingNoteText = _languageManager.Language.Label.DataRoamingNoteLabel;
            LocalButtonText = _languageManager.Language.BtnLabel.LocalBtn;
            GCCButtonText = _languageManager.Language.BtnLabel.GCCBtn;
            WorldButtonText = _languageManager.Language.BtnLabel.WorldBtn;

            // A null or empty VAT text becomes "", so the cost label then ends in a single
            // trailing space after FooterCostLabel.
            var vatText = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;
            CostLabel = _languageManager.Language.Label.FooterCostLabel + " " + vatText;

            // Cost's change is raised here so its display is refreshed together with the new
            // CostLabel.
            RaisePropertyChanged(() => Cost);
            UpdateInternationalDiscountText();
        }

		protected override RelayCommand CreateChooseNumbersCommand()
		{
			return new RelayCommand(async() =>
			{
                // The plan is added to the cart and navigation happens only when validation
                // passes; on failure the user stays on this page.
                if (await ValidateModel())
                {
                    // SelectedPlan is converted back to a cart item before it is added.
                    _eshopManager.AddPlanToCart(_eshopManager.SelectedPlan.ConvertFromViewModel());
					NavigateTo("ChooseNumbersView", NavigationStackMode.NORMAL);
				}
            });
		}
    }
}
