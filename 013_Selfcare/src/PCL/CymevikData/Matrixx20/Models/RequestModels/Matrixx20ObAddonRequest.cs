/*
 * Same JSON shape as Matrixx20ObOfferRequest; this is the element type of the addons lists.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20ObAddonRequest : Matrixx20ObOfferRequest{}
}
