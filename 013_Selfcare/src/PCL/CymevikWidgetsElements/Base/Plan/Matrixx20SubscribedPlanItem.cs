using Selfcare.PCL.Common.BL.Enum;

namespace Selfcare.PCL.CymevikWidgetsElements.Base.Plan
{
    /// <summary>
    /// One balance of a plan the user holds: what was granted, what remains, and whether it is
    /// unlimited.
    /// </summary>
    public class Matrixx20SubscribedPlanItem
    {
        public DataBillInformationTypeEnum Type { get; set; }
        public string Name { get; set; }
        public bool IsUnlimited { get; set; }
        public double TotalAmountValue { get; set; }
        public double RemainingAmountValue { get; set; }
        public bool IsBonus { get; set; }
        public long ExpiryDate { get; set; }
        public string BundleDisplayName { get; set; }

        /// <summary>
        /// What is used of the grant; 0 when the total is 0 or less.
        /// </summary>
        public double UsedAmountValue => TotalAmountValue > 0 ? TotalAmountValue - RemainingAmountValue : 0;

        public Matrixx20SubscribedPlanItem(DataBillInformationTypeEnum type, string name, bool isUnlimited, double totalAmountValue,
            double remainingAmountValue, bool isBonus, long expiryDate, string bundleDisplayName)
        {
            Type = type;
            Name = name;
            IsUnlimited = isUnlimited;
            TotalAmountValue = totalAmountValue;
            RemainingAmountValue = remainingAmountValue;
            IsBonus = isBonus;
            ExpiryDate = expiryDate;
            BundleDisplayName = bundleDisplayName;
        }
    }
}
