/*
 * Plain holder for a credit limit, a product price, and whether a security deposit is required and
 * how much it is.
 */
namespace Selfcare.PCL.CymevikData
{
    public class CreditLimitWarningData
    {
        public bool SecurityDepositRequired { get; set; }
        public double InitialCreditLimit { get; set; }
        public double ProductsPrice { get; set; }
        public double SecurityDepositValue { get; set; }
    }
}
