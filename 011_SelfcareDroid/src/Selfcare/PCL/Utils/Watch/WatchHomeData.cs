/*
 * Plain data holders for a watch home screen, with no behaviour beyond one constructor and one
 * default value. WatchHomeData is the root object. It holds account and credit values as strings,
 * a list of WatchDashboardPlan entries that each carry WatchDashBalance amounts, and two donut
 * lists: one flat list for add-ons and one grouped per plan through WatchDonutBarInfo.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.Common.BL.Enum;
using Selfcare.BL.Enum;
using pbu = Newtonsoft.Json;

namespace Selfcare.PCL.Utils.Watch
{
	/// <summary>
	/// Describes one usage ring: usage measured against usageMax, flags for unlimited or
	/// inconsistent data, and strings naming its colours, resources and labels.
	/// </summary>
	public class DonutBarInfo
	{
		public string name { get; set; }
		public double usageMax { get; set; }
		public double usage { get; set; }
		public DataBillInformationTypeEnum serviceType { get; set; }
		public bool hasInconsistentInfo { get; set; }
		public bool unlimited { get; set; }
		public string activeProgressColorId { get; set; }
		public string inActiveProgressColorId { get; set; }
		public string typeResourceId { get; set; }
		public string contentResourceId { get; set; }
		public string titleLabel { get; set; }
		public string unitText { get; set; }
		public string expRenewalText { get; set; }
		public int orderID { get; set; }
	}

	public class WatchHomeData
	{
		public string userName { get; set; }
		public string msisdn { get; set; }
		public string expiryData { get; set; }
		public string creditBalance { get; set; }
		public int userType { get; set; }
		public int languageCode { get; set; }
		public List<WatchDashboardPlan> listPlans { get; set; }
		/// <summary>
		/// Unlike the members around them, the two donut lists are public fields rather than
		/// properties, and they start out null.
		/// </summary>
		public List<DonutBarInfo> listAddonDonutBarInfos;
		public List<WatchDonutBarInfo> listPlanDonutBarInfos;
		public bool IsInternalUser { get; set; }
		public string totalCreditLimit { get; set; }
		public string remainingCredit { get; set; }
		public string billedAmount { get; set; }
		public string unbilledAmount { get; set; }
		/// <summary>
		/// Defaults to true, so a snapshot counts as having a base plan unless whoever fills it
		/// sets this to false.
		/// </summary>
		public bool hasBasePlan { get; set; } = true;
		public string internalPlanName { get; set; }

		public long nojoomPoints { get; set; }
		public bool isNojoomSubscribed { get; set; }
		public SegmentationStatus EliteStatus { get; set; }
	}

	public class WatchDonutBarInfo
	{
		public string planName { get; set; }
		public List<DonutBarInfo> donutBarListData { get; set; }
		public string expRenewalText { get; set; }
	}

	public class WatchDashboardPlan
	{
		public string planName { get; set; }
		public List<WatchDashBalance> dashBalances { get; set; }
		public string expRenewalText { get; set; }
	}

	public class WatchDashBalance
	{
		public double Amount { get; set; }
		public double Usage { get; set; }
		public DataBillInformationTypeEnum Type { get; set; }
		public bool IsUnlimited { get; set; }
		public string Name;
		public bool HasInconsistentInfo { get; set; }

		/// <summary>
		/// Name and TotalOutstanding are fields; TotalOutstanding is 0 unless the constructor's
		/// optional argument supplies another value.
		/// </summary>
		public double TotalOutstanding;

		/// <summary>
		/// Copies every argument into its matching member; hasInconsistentInfo is false when left
		/// out.
		/// </summary>
		public WatchDashBalance(double amount, double usage, DataBillInformationTypeEnum type, bool isUnlimited, string name, bool hasInconsistentInfo = false, double totalOutstanding = 0)
		{
			Amount = amount;
			Usage = usage;
			Type = type;
			IsUnlimited = isUnlimited;
			Name = name;
			HasInconsistentInfo = hasInconsistentInfo;
			TotalOutstanding = totalOutstanding;
		}
	}
}
