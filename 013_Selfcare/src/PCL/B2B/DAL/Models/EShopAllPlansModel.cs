/*
 * Groups plans into postpaid, prepaid and saved lists. The constructor starts each list empty, so
 * callers can add without a null check unless a setter later assigns null.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class EShopAllPlansModel
    {
        public List<EShopPlanModel> StandardPostPaidPlans { get; set; }
        public List<EShopPlanModel> StandardPrepaidPaidPlans { get; set; }
        public List<EShopPlanModel> SavedPlans { get; set; }

        public EShopAllPlansModel()
        {
            StandardPostPaidPlans = new List<EShopPlanModel>();
            StandardPrepaidPaidPlans = new List<EShopPlanModel>();
            SavedPlans = new List<EShopPlanModel>();
        }
    }
}
