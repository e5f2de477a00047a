/*
 * Postpaid subtype of GetAvailableCommunities. Its constructor only forwards the community values
 * to the base class, where all of them are kept.
 */
using System.Collections.Generic;
using Selfcare.DAL.Models;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
	public class GetPostpaidAvailableCommunities : GetAvailableCommunities
	{
		/// <summary>
		/// A public static field without readonly, shared by every instance and changeable from
		/// anywhere.
		/// </summary>
		public static int newShababiahClassId = -99;

		[JsonConstructor]
		public GetPostpaidAvailableCommunities(string communityNameAr, string communityNameEn, List<CommunityPlansItem> communityPlans, int serviceClassId, bool showCommunityPlans)
			: base(communityNameAr, communityNameEn, communityPlans, serviceClassId, showCommunityPlans)
		{
		}
	}
}
