/*
 * Bundles an elite points balance with a list of redemption options, and keeps one failure flag
 * for each part; both flags start out true.
 */
using Selfcare.DAL.Models;
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class CymevikRedemptionsData
    {
        /// <summary>
        /// This stays null unless the two-argument constructor or a later assignment sets it, as
        /// does RedemptionOptions.
        /// </summary>
        public GetElitePointsBalanceResponse CurrentPointsList;
        public List<GetRedemptionOptionsResponse> RedemptionOptions;

        /// <summary>
        /// A freshly built instance reports both parts as failed, even when data was passed to the
        /// constructor.
        /// </summary>
        public bool CurrentPointsListHasFailed = true;
        public bool RedemptionsOptionsHasFailed = true;

        public CymevikRedemptionsData(GetElitePointsBalanceResponse elitePointsBalance, List<GetRedemptionOptionsResponse> redemptionOptions)
        {
            CurrentPointsList = elitePointsBalance;
            RedemptionOptions = redemptionOptions;
        }

        public CymevikRedemptionsData()
        {

        }

        /// <summary>
        /// Sums TotalPoints over the argument's entries, not over CurrentPointsList. For example,
        /// entries of 120 and 30 give 150, an empty list gives 0, and a null argument or null list
        /// throws.
        /// </summary>
        public long CalculateTotalNojoomPoints(GetElitePointsBalanceResponse elitePoints)
        {
            long result = 0;
            foreach (PointsBalance item in elitePoints.PointsBalance)
            {
                result += item.TotalPoints;
            }
            return result;
        }
    }
}
