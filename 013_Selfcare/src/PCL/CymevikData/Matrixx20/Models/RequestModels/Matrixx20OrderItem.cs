using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    /// <summary>
    /// One order item of a digital community plan subscription.
    /// </summary>
    public class Matrixx20OrderItem
    {
    }
}
