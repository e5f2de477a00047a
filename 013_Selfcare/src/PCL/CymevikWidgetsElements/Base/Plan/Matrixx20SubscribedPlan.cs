/*
 * Subscribed plan that adds plan items, pay-as-you-go details, renewal and cancel flags,
 * roaming-list settings and a popup menu built on demand from those flags.
 */
using System.Collections.Generic;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikWidgetsElements.Base.Plan
{
    public class Matrixx20SubscribedPlan : Matrixx20Plan
    {
        public bool IsPayAsYouGo { get; set; }
        public List<Matrixx20SubscribedPlanItem> PlanItems { get; set; }
        public string ExpiresText { get; set; }
        public PayGInfo PayAsYouGoPlan { get; set; }
        public bool AutoRenewalConfigurationAvailable { get; set; }
        public bool CanBeRenew { get; set; }
        public bool CanBeCanceled { get; set; }
        public string AdditionalOfferInfo { get; set; }
        public List<OoPopupMenuOption> MenuOptions { get; set; }
        public string DataRollOverContent { get; set; }
        public List<string> offerServices { get; set; }
        public string RoamingListUrl { get; set;}
        public bool ShowRoamingList { get; set;}

        public void CreateMenuOptions()
        {
            // Each call replaces the list with a new one, so CanBeCanceled must be set first. A
            // plan that cannot be canceled gets an empty menu, not a null one.
            MenuOptions = new List<OoPopupMenuOption>();

            if (CanBeCanceled)
            {
                MenuOptions.Add(new OoPopupMenuOption { Name = _LanguageManager.Language.BtnLabel.StopAutoRenewal });
            }
        }
    }
}
