/*
 * Holds the state of one plan-change flow in a lazily created shared instance: the chosen
 * subscription, the offered plans, the order id, the pre-to-post migration details and a selected
 * inbox promotion, all as plain settable properties. Clean discards that instance, so the next
 * Instance access starts with every property at its default.
 */
using System.Collections.Generic;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;

namespace Selfcare.PCL.CymevikCore.Managers
{
    public class ASPlanDataManager:BaseInfoDataManager
    {
        #region Singleton

        private static ASPlanDataManager _instance;

        public static ASPlanDataManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ASPlanDataManager();
                }
                return _instance;
            }
        }


        /// <summary>
        /// Only this class's static field is cleared; BaseInfoDataManager.Instance is a separate
        /// object and keeps its ETC amount.
        /// </summary>
        public static void Clean()
        {
            _instance = null;
        }

        #endregion


        public bool IsPlanPrepaid { get; set; }
        public Matrixx20PlanSubscription SelectedSubscription { set; get; }
        public List<Matrixx20UnsubscribedPlan> PlanList { set; get; }
        public string OrderId { set; get; }
        public bool IsPreToPostFlow { get; set; }
        public string PreToPostMsisdn { get; set; }
        public bool IsFromCVMOffersPreToPost { get; set; }
        public SelectedOneInboxPromotion SelectedInboxPromotion { set; get; }
        public PreToPostValidateUserResponse PreToPostValidateUserResponse { set; get; }

        public string CurrentNumber
        {
            get
            {
                // Looked up on every read, so it follows whichever number the active user has
                // selected at that moment.
                return UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            }
        }

        public Matrixx20SubscriptionTypeEnum SelectedPlanType
        {
            get
            {
                // IsPlanPrepaid defaults to false, so a fresh instance reports POSTPAID_DIGITAL.
                return IsPlanPrepaid ? 
                    Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL 
                    : 
                    Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL;
            }
        }
    }
}
