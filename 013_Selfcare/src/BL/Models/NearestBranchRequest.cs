/*
 * Request body for a nearest-branch lookup, with every value passed as a string under the JSON
 * names shown.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
	public class NearestBranchRequest
    {
		[JsonProperty("longitude")]
        string longitude { get; set; }

		[JsonProperty("latitude")]
		string latitude { get; set; }

		[JsonProperty("numberOfNearestBranches")]
		string numberOfNearestBranches { get; set; }

		[JsonProperty("distanceOfNearestBranches")]
		string distanceOfNearestBranches { get; set; }

		[JsonProperty("withLocation")]
		string withLocation { get; set; }

		/// <summary>
		/// Latitude comes before longitude in the parameter order, the reverse of the property
		/// order; callers must pass them in that order.
		/// </summary>
		public NearestBranchRequest(string lat, string lng, string nearestbranches,string distance,string withlocation)
		{
			this.longitude = lng;
			this.latitude = lat;
			this.numberOfNearestBranches = nearestbranches;
			this.distanceOfNearestBranches = distance;
			this.withLocation = withlocation;
		}
    }
}
