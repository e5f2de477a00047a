/*
 * The single member BILL_PAYMENT is fixed at 1, so 0, the default, names no member.
 */
namespace Selfcare.PCL.PushNotifications.Enums
{
    public enum PageKeyEnum
    {
        BILL_PAYMENT = 1
    }
}
