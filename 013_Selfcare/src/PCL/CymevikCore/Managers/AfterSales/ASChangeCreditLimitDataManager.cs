/*
 * Holds credit-limit change values in one lazily created shared instance.
 * GetRemainingCreditLimitValueAsync fetches the active user's selected-number plan and stores its
 * postpaid remaining credit, which InUseCreditLimitValue reads.
 */
using System;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikCore.Managers.AfterSales
{
	public class ASChangeCreditLimitDataManager
	{
		static ASChangeCreditLimitDataManager _instance;
		public static ASChangeCreditLimitDataManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ASChangeCreditLimitDataManager();
				}

				return _instance;
			}
		}

		public double CurrentCreditLimitValue { get; set; }
		public double NewCreditLimitValue { get; set; }
		public double SecurityDepositValue { get; set; }
		public CollateralType CollateralType { get; set; }

		public double RemainingCreditLimitValue { get; set; }
		/// <summary>
		/// Computed on each read: current 500 and remaining 320 give 180 in use. Before any
		/// successful fetch, remaining is 0, so in use equals current.
		/// </summary>
		public double InUseCreditLimitValue { get { return CurrentCreditLimitValue - RemainingCreditLimitValue; } }

		public async Task GetRemainingCreditLimitValueAsync()
		{
			var myPlanCallDetailResponse = await Matrixx20PlanManager.Instance.GetMatrixx20Plan(UserManager.Instance.ActiveUser.Id, UserManager.Instance.ActiveUser.GetSelectedNumber());
			// On failure or a missing result, the earlier remaining value is kept.
			if (myPlanCallDetailResponse.Result != null && myPlanCallDetailResponse.HasSuccess)
			{
				RemainingCreditLimitValue = myPlanCallDetailResponse.Result.PostPaidMinibill.RemainingCredit;
			}
		}
	}
}
