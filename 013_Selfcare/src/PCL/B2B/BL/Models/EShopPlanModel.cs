/*
 * E-shop plan details: CUG, voice and data limits, and a float amount.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    public class EShopPlanModel
    {
        public string ID { get; set; }
        public int CUG { set; get; }
        public string PlanName { set; get; }
        public int VoiceLimit { set; get; }
        public int DataLimit { set; get; }
        public float Amount { set; get; }

    }
}
