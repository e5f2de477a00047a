using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikWidgetsElements.Base.Plan
{
    /// <summary>
    /// A plan offered for subscription, with its items and price. A bring-your-own-plan offer
    /// carries one bundle per period (daily, weekly, monthly); the grant lists, units and
    /// allowances shown are those of the bundle of SelectedPeriod.
    /// </summary>
    public class Matrixx20UnsubscribedPlan : Matrixx20Plan
    {
        private bool _isSelected;

        public long? Id { get; set; }
        public int ServiceClassId { get; set; }
        public string Details { get; set; }
        public string DetailsTitle { get; set; }
        public string ButtonText { get; set; }
        public string Guids { get; set; }
        public bool IsTopSeller { get; set; }
        public List<string> OfferServices { get; set; }
        public string PlanCategory { get; set; }
        public string PlanSubCategory { get; set; }
        public string PlanConfName { get; set; }
        public string PlanNameEnglish { get; set; }
        public string PlanNameArabic { get; set; }
        public string PlanDescriptionEnglish { get; set; }
        public string PlanDescriptionArabic { get; set; }
        public List<Matrixx20UnsubscribedPlanItem> PlanItems { get; set; }
        public Matrixx20SubscriptionTypeEnum PlanSubscriptionType { get; set; }
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }
        public double PriceValue { get; set; }
        public string PriceValueDisplay => GeneralUtils.RoundDoubleNoZerosToString(PriceValue);
        public string PricePeriodDisplay { get; set; }
        public double VatPriceValue { get; set; }
        public double TotalCheckoutPriceValue { get; set; }
        public bool isVatIncluded { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }

        /// <summary>
        /// Whether the plan's details are shown in its list row; the row keeps it across rebinds.
        /// </summary>
        public bool IsDetailsVisible { get; private set; }

        public void ToggleDetailsVisibility() => IsDetailsVisible = !IsDetailsVisible;

        #region Bring your own plan
        public OoByop DailyByop { get; set; }
        public OoByop WeeklyByop { get; set; }
        public OoByop MontlyByop { get; set; }
        public OoPlanPeriodEnum SelectedPeriod { get; set; } = OoPlanPeriodEnum.NONE;
        public int ByopInternetSelectedIndex { get; set; }
        public int ByopVoiceSelectedIndex { get; set; }
        public double ByopPrice { get; set; }

        private OoByop SelectedByop
        {
            get
            {
                switch (SelectedPeriod)
                {
                    case OoPlanPeriodEnum.DAILY: return DailyByop;
                    case OoPlanPeriodEnum.WEEKLY: return WeeklyByop;
                    case OoPlanPeriodEnum.MONTHLY: return MontlyByop;
                    default: return null;
                }
            }
        }

        public bool HasByopValues => SelectedByop != null;
        public List<double> ByopInternetList => SelectedByop?.DataGrants ?? new List<double>();
        public List<double> ByopVoiceList => SelectedByop?.VoiceGrants ?? new List<double>();
        public List<Allowance> SelectedAllowances => SelectedByop?.Allowance;
        public string ByopDataUnit => SelectedByop?.DataUnit;
        public string ByopVoiceUnit => SelectedByop?.VoiceUnit;

        /// <summary>
        /// The data grant at the stored slider position, or 0 when there is none.
        /// </summary>
        public double SelectedInternetByop => GrantAt(ByopInternetList, ByopInternetSelectedIndex);
        public double SelectedVoiceByop => GrantAt(ByopVoiceList, ByopVoiceSelectedIndex);

        private static double GrantAt(List<double> grants, int index) => index >= 0 && index < grants.Count ? grants[index] : 0;
        #endregion

        /// <summary>
        /// A shallow copy: the copy shares the item list and the period bundles with this plan.
        /// </summary>
        public Matrixx20UnsubscribedPlan Clone() => (Matrixx20UnsubscribedPlan)MemberwiseClone();
    }
}
