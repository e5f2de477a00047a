using Newtonsoft.Json;

namespace Selfcare.PCL.PushNotifications.Models
{
    /// <summary>
    /// What the app tells the push service about a received notification.
    /// </summary>
    public class NcrApiRequest
    {
    }
}
