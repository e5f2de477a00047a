using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.BL.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// What the after-sales checkout buys (the add-ons in the cart, or a new plan) and the
    /// subscription requests for the selected number built from it. Top-ups are the add-ons with a
    /// tariff id; the plan requests carry a second, CANCEL item for the current base plan, whose
    /// resource id the checkout manager fills in.
    /// </summary>
    public class Matrixx20ASCheckout
    {
        public List<Matrixx20UnsubscribedAddon> Addons { get; set; } = new List<Matrixx20UnsubscribedAddon>();
        public Matrixx20UnsubscribedPlan Plan { get; set; }
        public OBPlanDetails SelectedPlan { get; set; }
        public PlanSpecification SelectedPlanSpecification { get; set; }

        private static string Msisdn => UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;

        public IEnumerable<(Matrixx20UnsubscribedAddon Bundle, Matrixx20SubscribePostpaidLegacyBundleRequest Request)> GenerateRequestsForPospaidLegacyBundles() =>
            Addons.Where(a => a.TopUpTariffId == -1).Select(a => (a, new Matrixx20SubscribePostpaidLegacyBundleRequest { Msisdn = Msisdn, ProductId = a.Id })).ToList();

        public IEnumerable<(Matrixx20UnsubscribedAddon Bundle, Matrixx20SubscribeTopupRequest Request)> GenerateRequestsForTopupsBundles() =>
            Addons.Where(a => a.TopUpTariffId != -1).Select(a => (a, new Matrixx20SubscribeTopupRequest { Msisdn = Msisdn, DataTopUpProductID = int.Parse(a.Id), DataTopUpTariffID = a.TopUpTariffId })).ToList();

        public IEnumerable<(Matrixx20UnsubscribedAddon Bundle, Matrixx20SubscribeBundleManagerPlan Request)> GenerateRequestsForPrepaidBundles() =>
            Addons.Select(a => (a, new Matrixx20SubscribeBundleManagerPlan { Msisdn = Msisdn, BundleCategory = a.Category, PlanConfigName = a.PlanConfName, IsRecurring = a.IsRecurring })).ToList();

        /// <summary>A legacy postpaid plan: the base product is the plan's service class, the data product the plan itself.</summary>
        public Matrixx20SubscribePostpaidPlanRequest GenerateRequestToChangePospaidLegacyPlan() =>
            new Matrixx20SubscribePostpaidPlanRequest { Msisdn = Msisdn, BaseProductIdentifier = Plan.ServiceClassId.ToString(), DataProductIdentifier = Plan.Id.ToString() };

        public Matrixx20SubscribePrepaidCommunityPlanRequest GenerateRequestToSubscribePrepaidCommunityPlan() => new Matrixx20SubscribePrepaidCommunityPlanRequest
        {
            UserId = UserManager.Instance.ActiveUser.Id.ToString(),
            Msisdn = Msisdn,
            Offers = new List<Matrixx20Offer>
            {
                new Matrixx20Offer { OfferId = (int)Plan.Id, Status = OrderTypeEnum.PURCHASE.ToString(), VoiceGrant = Plan.SelectedVoiceByop, DataGrant = Plan.SelectedInternetByop },
                new Matrixx20Offer { Status = OrderTypeEnum.CANCEL.ToString() }
            }
        };

        public Matrixx20SubscribePostpaidDigitalCommunityPlanRequest GenerateRequestToSubscribePostpaidDigitalCommunityPlan() => new Matrixx20SubscribePostpaidDigitalCommunityPlanRequest
        {
            Msisdn = Msisdn,
            OrderItems = new List<OrderItem>
            {
                new OrderItem { ProductSerialNumber = Plan.Id.ToString(), IsRecurring = Plan.IsAutoRenewable, Status = OrderTypeEnum.PURCHASE.ToString() },
                new OrderItem { Status = OrderTypeEnum.CANCEL.ToString() }
            }
        };
    }
}
