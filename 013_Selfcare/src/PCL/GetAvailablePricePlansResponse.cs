/*
 * Holds the available price plans and a currentPricePlan number; each PricePlan is built from MRC,
 * MaxSpeed, both names, id and RequiredCreditLimit passed to its constructor.
 */
using System.Collections.Generic;

namespace Selfcare.PCL
{
    public class GetAvailablePricePlansResponse
    {
        public List<PricePlan> pricePlans { get; set; }
        public int currentPricePlan { get; set; }

        public GetAvailablePricePlansResponse(List<PricePlan> pricePlans, int currentPricePlan)
        {
            // The list is stored as passed, so a null list stays null.
            this.pricePlans = pricePlans;
            this.currentPricePlan = currentPricePlan;
        }
    }

    public class PricePlan
    {
        public int MRC { get; set; }
        public string MaxSpeed { get; set; }
        public string PricePlanAr { get; set; }
        public int PricePlanId { get; set; }
        public string PricePlanName { get; set; }
        public int RequiredCreditLimit { get; set; }
        /// <summary>
        /// The constructor does not set IsSelected or IsOneTime, so both start false until a caller
        /// assigns them.
        /// </summary>
        public bool IsSelected { get; set; }
        public bool IsOneTime { get; set; }

        public PricePlan(int MRC, string MaxSpeed, string PricePlanAr, int PricePlanId, string PricePlanName, int RequiredCreditLimit)
        {
            this.MRC = MRC;
            this.MaxSpeed = MaxSpeed;
            this.PricePlanAr = PricePlanAr;
            this.PricePlanId = PricePlanId;
            this.PricePlanName = PricePlanName;
            this.RequiredCreditLimit = RequiredCreditLimit;
        }
    }
}
