/*
 * Holds one base plan option with an MRC, a maximum speed string, an Arabic plan name, a plan id
 * and a plan name. All five are set once by the constructor, because the setters are private.
 */
namespace Selfcare.DAL.Models
{
    public class GetFTTHBasePlanItem
    {
        public double MRC { get; private set; }
        public string MaxSpeed { get; private set; }
        public string PricePlanAr { get; private set; }
        public int PricePlanId { get; private set; }
        public string PricePlanName { get; private set; }

        public GetFTTHBasePlanItem(double mrc, string maxSpeed, string pricePlanAr, int pricePlanId, string pricePlanName)
        {
            MRC = mrc;
            MaxSpeed = maxSpeed;
            PricePlanAr = pricePlanAr;
            PricePlanId = pricePlanId;
            PricePlanName = pricePlanName;
        }
    }
}
