/*
 * Builds the recharge tab map for the selected number. It reads that number's subscription type,
 * then returns a new, empty dictionary without reading the list of recharge items passed in.
 */
using System.Collections.Generic;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using GalaSoft.MvvmLight.Ioc;

namespace Selfcare.PCL.CymevikData.Matrixx20.Common
{
    public static class Matrixx20RechargeTabsLogic
    {
        private static LanguageManager _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
        public static Dictionary<Matrixx20RechargeTypeEnum, string> GetRechargeTabsList(List<Matrixx20RechargeItem> matrixx20RechargeItems)
        {
            var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            var buttonsList = new Dictionary<Matrixx20RechargeTypeEnum, string>();

            return buttonsList;
        }

    }
}
