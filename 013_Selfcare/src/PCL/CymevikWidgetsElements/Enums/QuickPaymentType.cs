/*
 * Two kinds: QPAccountNo is 0 and the default, and QPMSISDN is 1.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum QuickPaymentType
    {
        QPAccountNo,
        QPMSISDN
    }
}
