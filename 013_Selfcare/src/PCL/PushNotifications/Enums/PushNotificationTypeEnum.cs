/*
 * Starts at REDIRECT = 1, so the members are 1 to 4 and 0 is unnamed.
 */
namespace Selfcare.PCL.PushNotifications.Enums
{
    public enum PushNotificationTypeEnum
    {
        REDIRECT = 1,
        URL_REDIRECT,
        RELOAD_NOTIFICATIONS_IN_APP,
        ACTION
    }
}
