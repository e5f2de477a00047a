/*
 * Holds elite points balances and redeemed points, and adds the balances into one total.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
	public class GetElitePointsBalanceResponse
	{
		public List<PointsBalance> PointsBalance { get; set; }
		public List<RedeemPoints> RedeemedPoints { get; set; }

		public GetElitePointsBalanceResponse(List<PointsBalance> PointsBalance, List<RedeemPoints> RedeemedPoints)
		{
			this.PointsBalance = PointsBalance;
			this.RedeemedPoints = RedeemedPoints;

		}

		/// <summary>
		/// Returns -1 when the balance list is null and 0 when it is empty, so callers can tell
		/// missing data from no points. Each TotalPoints is cast to int before it is added.
		/// </summary>
		public int CalculateSumOfElitePoints()
		{

			int sumOfElitePoints = 0;

			if (this.PointsBalance == null)
			{
				return -1;
			}

			foreach (var item in this.PointsBalance)
			{
				sumOfElitePoints += ((int)item.TotalPoints);
			}

			return sumOfElitePoints;
		}
    }
}
