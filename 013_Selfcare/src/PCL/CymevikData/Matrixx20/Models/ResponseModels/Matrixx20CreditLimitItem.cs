using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// One row of the credit limit list: the limit, its deposit and whether it is the current one.
    /// </summary>
    public class Matrixx20CreditLimitItem
    {
        public int CreditValue { get; set; }
        public string CreditValueDisplay { get; set; }
        public bool HasSecurityDeposit { get; set; }
        public double SecurityDepositValue { get; set; }
        public string SecurityDepositValueDisplay { get; set; }
        public CollateralType CollateralType { get; set; }
        public CreditLimitAndBillingStatus Status { get; set; }
    }
}
