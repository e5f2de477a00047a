/*
 * Same JSON shape as Matrixx20ObOfferRequest; this is the type of the selectedPlan members.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20ObPlanRequest :Matrixx20ObOfferRequest {}
}
