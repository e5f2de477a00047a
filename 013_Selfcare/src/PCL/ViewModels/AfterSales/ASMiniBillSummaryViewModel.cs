/*
 * Shows a one-page mini-bill summary for the active user's selected number. DataAccessAsync builds
 * a request from that number's Msisdn and AccountNo and the user's Id, then calls
 * Matrixx20BillingManager.Matrixx20MiniBillSummary. SetMinibill copies the result into bound label
 * and value strings. GetListInfoElements turns each usage charge into a title/value row, and
 * localizationValue picks the language half of a "first|second" usage type.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Extensions;
using Selfcare.BL.EntityManager;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL.ViewModels.AfterSales
{
	public class ASMiniBillSummaryViewModel : Matrixx20BaseNavigationViewModel
	{

		protected FastObservableCollection<OoTitleValueInfoElement> _observableDescriptionList;

		bool _isToShowPagerIndicator;

		protected string _planName;

		protected string _MSISDN;

		protected string _subacriptionChargesLabel;

		protected string _subacriptionChargesValue;

		protected string _usageChargesLabel;

		protected string _adjustmentsLabel;

		protected string _adjustmentsValue;

		protected string _totalOutstandingLabel;

		protected string _totalOutstandingValue;

		protected string _unit;

		protected string _billingDate;

		protected string _informationLabel;

        /// <summary>
        /// Nothing is set here. Every bound property stays null until SetMinibill runs with a
        /// non-null result.
        /// </summary>
        public ASMiniBillSummaryViewModel()
        {
        }

        public FastObservableCollection<OoTitleValueInfoElement> ObservableDescriptionList
		{
			get => _observableDescriptionList;
			set => Set(() => ObservableDescriptionList, ref _observableDescriptionList, value);
		}

		public bool IsToShowPagerIndicator
		{
			get => _isToShowPagerIndicator;
			set => Set(() => IsToShowPagerIndicator, ref _isToShowPagerIndicator, value);
		}

		public string PlanName
		{
			get => _planName;
			set => Set(() => PlanName, ref _planName, value);
		}

		public string MSISDN
		{
			get => _MSISDN;
			set => Set(() => MSISDN, ref _MSISDN, value);
		}

		public string SubacriptionChargesLabel
		{
			get => _subacriptionChargesLabel;
			set => Set(() => SubacriptionChargesLabel, ref _subacriptionChargesLabel, value);
		}

		public string SubacriptionChargesValue
		{
			get => _subacriptionChargesValue;
			set => Set(() => SubacriptionChargesValue, ref _subacriptionChargesValue, value);
		}

		public string UsageChargesLabel
		{
			get => _usageChargesLabel;
			set => Set(() => UsageChargesLabel, ref _usageChargesLabel, value);
		}

		public string AdjustmentsLabel
		{
			get => _adjustmentsLabel;
			set => Set(() => AdjustmentsLabel, ref _adjustmentsLabel, value);
		}

		public string AdjustmentsValue
		{
			get => _adjustmentsValue;
			set => Set(() => AdjustmentsValue, ref _adjustmentsValue, value);
		}

		public string TotalOutstandingLabel
		{
			get => _totalOutstandingLabel;
			set => Set(() => TotalOutstandingLabel, ref _totalOutstandingLabel, value);
		}

		public string TotalOutstandingValue
		{
			get => _totalOutstandingValue;
			set => Set(() => TotalOutstandingValue, ref _totalOutstandingValue, value);
		}

		public string Unit
		{
			get => _unit;
			set => Set(() => Unit, ref _unit, value);
		}

		public string BillingDate
		{
			get => _billingDate;
			set => Set(() => BillingDate, ref _billingDate, value);
		}

		public string InformationLabel
		{
			get => _informationLabel;
			set => Set(() => InformationLabel, ref _informationLabel, value);
		}



        /// <summary>
        /// Only toggles IsLoading around the base load.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            IsLoading = false;
        }
        /// <summary>
        /// Has no try/catch and no null check on GetSelectedNumber. It needs an active user with a
        /// selected number, and any exception, including one from the row parsing, leaves IsLoading
        /// true.
        /// </summary>
        protected async override Task DataAccessAsync()
        {
            IsLoading = true;
            var activeUser = UserManager.Instance.ActiveUser;
            var minibillSummary = await Matrixx20BillingManager.Matrixx20MiniBillSummary(new Matrixx20BMiniBilSummaryRequest()
            {
                Msisdn = activeUser.GetSelectedNumber().Msisdn,
                AccountNo = activeUser.GetSelectedNumber().AccountNo,
                UserId = activeUser.Id.ToString()
            });
            // A failed call shows a retry message but still falls through, so a Result returned
            // alongside the error is still displayed.
            if (!minibillSummary.HasSuccess)
            {
                ShowRetryMessage(minibillSummary.ErrorMessage);
            }
            if(minibillSummary.Result != null)
            {
                SetMinibill(minibillSummary.Result);

            }
            IsLoading = false;


        }

        /// <summary>
        /// The amounts are shown with plain ToString in the current culture, with no fixed decimal
        /// format. The billing date string goes through DateUtils.ConvertStringToLongDate before
        /// HHelper formats it for display.
        /// </summary>
        private void SetMinibill(Matrixx20BMiniBilSummaryResponse response)
        {
            TitleView = _languageManager.Language.Label.MiniBillSummaryTitle;
            PlanName = response.PlanName;
            MSISDN = response.MSISDN;
            UsageChargesLabel = _languageManager.Language.Label.UsageChargedLabel;
            SubacriptionChargesLabel = _languageManager.Language.Label.SubscriptionChargedlabel;
            AdjustmentsLabel = _languageManager.Language.Label.AdjustmentLabel;
            TotalOutstandingLabel = _languageManager.Language.Label.Total;
            SubacriptionChargesValue = response.SubacriptionCharges.ToString();
            AdjustmentsValue = response.Adjustments.ToString();
            TotalOutstandingValue = response.TotalOutstanding.ToString();
            Unit = _languageManager.Language.Unit.OmrSymbol;
            BillingDate = HHelper.Instance.GetMiniBillSummaryBillDateText(DateUtils.ConvertStringToLongDate(response.BillingDate));
            InformationLabel = _languageManager.Language.Label.MiniBillSumarryInfoLabel;
            ObservableDescriptionList = GetListInfoElements(response);
        }

        private FastObservableCollection<OoTitleValueInfoElement> GetListInfoElements(Matrixx20BMiniBilSummaryResponse usageCharges)
        {
            FastObservableCollection<OoTitleValueInfoElement> observableCollection = new FastObservableCollection<OoTitleValueInfoElement>();
            // A missing response, bill run or charge list produces an empty list rather than an
            // exception.
            if(usageCharges?.UsageChargesBillRun?.UsageCharges != null)
            {
                foreach (UsageDetails item in usageCharges.UsageChargesBillRun.UsageCharges)
                {
                    // Each UsageAmount has to parse with double.Parse. A value that does not parse
                    // throws, and the list is never assigned.
                    OoTitleValueInfoElement ooTitleValueInfoElement = new OoTitleValueInfoElement
                    {
                        ValueInfoColor = string.Empty,
                        ValueInfoDescription = string.Format(item.UsageAmount, Selfcare.Utils.GeneralUtils.RoundDoubleToString(double.Parse(item.UsageAmount))),
                        ValueInfoTitle = localizationValue(item.UsageType),
                        ValueInfoTitleColor = "#898989",
                        ValueInfoDescriptionColor = "#898989"
                    };
                    observableCollection.Add(ooTitleValueInfoElement);
                }

            }
            return observableCollection;
        }

        /// <summary>
        /// Splits a "first|second" value and returns the first part when SettingsManager.Locale is
        /// "en" and the second part for any other locale. For example, "Data|Other" gives "Data" in
        /// English and "Other" otherwise. Values without "|" are returned unchanged.
        /// </summary>
        private string localizationValue(string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value) == false && value.Contains("|"))
                {
                    var arrayWord = value.Split('|');
                    return SettingsManager.Locale == "en" ? arrayWord[0] : arrayWord[1];
                }
                else return value;
            }
            catch (Exception)
            {

                // If anything fails, the raw value is shown, pipe included.
                return value;
            }
        }
    }
}
