/*
 * Thirteen contexts numbered 0 to 12; UNKNOWN is 0, the value an unset field holds.
 */
namespace Selfcare.PCL.PushNotifications.Enums
{
    public enum PushNotificationContextEnum
    {
        UNKNOWN,
        OIB,
        WEB,
        PROMO,
        OFFER,
        VIDEO,
        YOUTUBE,
        EID,
        S_INFO,
        S_BUND,
        S_RECH,
        CEO,
        NCR
    }
}
