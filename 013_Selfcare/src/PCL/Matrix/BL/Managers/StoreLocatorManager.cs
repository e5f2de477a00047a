/*
 * Works out how far each store is from the user. It builds one distance-matrix request to Google's
 * web service, with the user's position as the only origin and every item's coordinates as
 * destinations, and fetches it through ExternalBroker.GetFromUrl. It reads the JSON reply into a
 * flat list of distances in reply order. It then writes those distances back onto the items by
 * position.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.Matrix.DAL.Brokerage;

namespace Selfcare.PCL.Matrix.BL.Managers
{
	public class StoreLocatorManager
	{
		/// <summary>
		/// The items are changed in place, and the same list instance is returned.
		/// </summary>
		public static async Task<List<IStoreLocatorItem>> SetNearbyStoreDistances(double latitude, double longitude, List<IStoreLocatorItem> markersDestination)
		{
			// With one origin the reply has one row, so entry i lines up with
			// markersDestination[i].
			List<Distance> DistancesList = new List<Distance>();

			var sb = new StringBuilder();
			sb.Append("https://maps.googleapis.com/maps/api/distancematrix/json?origins=");
			// Invariant culture makes the decimal separator a dot, for example 23.58 rather than
			// 23,58, which the query string needs. The destination coordinates below are appended
			// with it too.
			sb.Append(latitude.ToString(CultureInfo.InvariantCulture));
			sb.Append(",");
			sb.Append(longitude.ToString(CultureInfo.InvariantCulture));
			sb.Append("&");
			sb.Append("destinations=");
			// Destinations are joined by "|" with no trailing separator, so two stores give
			// "lat1,lng1|lat2,lng2".
			for (var i = 0; i < markersDestination.Count; i++)
			{
				sb.Append(markersDestination[i].Latitude.ToString(CultureInfo.InvariantCulture));
				sb.Append(",");
				sb.Append(markersDestination[i].Longitude.ToString(CultureInfo.InvariantCulture));
				if (i < markersDestination.Count - 1)
				{
					sb.Append("|");
				}
			}

			sb.Append("&");
			var GoogleKey = string.Empty;
			// When no IGoogleApi is registered, the key stays empty and the request is still sent.
			if (SimpleIoc.Default.IsRegistered<IGoogleApi>())
			{
				GoogleKey = SimpleIoc.Default.GetInstance<IGoogleApi>().GetGoogleKeyAPI();
			}
			sb.Append("key=" + GoogleKey);
			var DistancesJson = await ExternalBroker.GetFromUrl(sb.ToString());

			var distancesResponse = JsonConvert.DeserializeObject<GoogleDistanceMatrixClass>(DistancesJson);

			foreach (var row in distancesResponse.Rows)
			{
				foreach (var element in row.Elements)
				{
					// An element that isn't "OK" gets a placeholder with Value -1 and empty Text.
					// This keeps later entries aligned with their stores.
					if (element.Status.Equals("OK"))
					{
						DistancesList.Add(element.Distance);
					}
					else
					{
						var EmptyDistance = new Distance();
						EmptyDistance.Value = -1;
						EmptyDistance.Text = string.Empty;
						DistancesList.Add(EmptyDistance);
					}

				}
			}

			// The loop runs over the parsed distances, so it writes one item per distance.
			for (var counter = 0; counter < DistancesList.Count; counter++)
			{
				markersDestination[counter].DistanceToUser = DistancesList[counter].Value;
				markersDestination[counter].DistanceToUserText = DistancesList[counter].Text;
			}

			return markersDestination;
		}
	}
}
