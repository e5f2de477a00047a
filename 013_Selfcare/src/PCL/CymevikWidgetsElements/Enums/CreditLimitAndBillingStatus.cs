/*
 * Three states numbered 0 to 2, with DEFAULT also being the language default.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum CreditLimitAndBillingStatus
    {
        DEFAULT,
        SELECTED,
        CURRENT
    }
}
