/*
 * Holds a single PageFrom string passed as navigation data.
 */
namespace Selfcare.PCL.B2B.Enums
{
    public class CreatePlanNavParams
    {
        public string PageFrom { get; set; }
    }
}
