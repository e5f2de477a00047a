/*
 * Keeps after-sales add-on screen state in one shared instance: the add-on type tab to open, the
 * unsubscribed add-ons to list and an order id. Callers set and read these through Instance.
 */
using System.Collections.Generic;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Matrixx20.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikCore.Managers.AfterSales
{
    public class ASAddonsDataManager : BaseInfoDataManager
    {
		private static readonly ASAddonsDataManager instance = new ASAddonsDataManager();

		public static ASAddonsDataManager Instance
		{
			get
			{
				return instance;
			}
		}

        public Matrixx20AddonTypeEnum TabToBeSelected
        {
            get;
            set;
        }

        public List<Matrixx20UnsubscribedAddon> Addons
        {
            get;
            set;
        }

        public string OrderId
        {
            get;
            set;
        }

        /// <summary>
        /// Public, so a separately built object keeps its own values apart from Instance.
        /// </summary>
        public ASAddonsDataManager()
        {
            
        }
    }
}
