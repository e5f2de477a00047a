/*
 * Wraps the NCR push-notification broker call in a Matrixx20Response: the broker's string result
 * becomes the success payload, and a RequestError becomes an error response instead of
 * propagating.
 */
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.PushNotifications.Models;
using System.Threading.Tasks;
using Selfcare.PCL.PushNotifications.Brokers;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public static class NcrPushNotificationManager
    {
        public async static Task<Matrixx20Response<string>> SendNcrResponse(NcrApiRequest model)
        {
            Matrixx20Response<string> ooResponse = new Matrixx20Response<string>();
            try
            {
                var message = await NcrPushNotificationBroker.Instance.SendNcrResponse(model);
                return ooResponse.SetSuccess(message);
            }
            catch (RequestError e)
            {
                // Only RequestError is caught here; any other exception thrown by the broker
                // reaches the caller.
                return ooResponse.SetError(e);
            }
        }
    }
}
