/*
 * Sends an HTTP GET and returns the response body as text. StoreLocatorManager uses it for the
 * distance request.
 */
using System;
using System.Threading.Tasks;
using Selfcare.BL.App;
using Newtonsoft.Json;
using Selfcare.PCL.Matrix.DAL.Brokerage;
using Selfcare.Utils;
using Xamarin.Essentials;
using Position = Xamarin.Essentials.Location;
using System.Net.Http;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.Matrix.DAL.Brokerage
{
	public class ExternalBroker
	{
        public static async Task<string> GetFromUrl(string url)
		{
			var client = new HttpClient();
			var response = await client.GetAsync(url);
			// The body is read whatever the status code, so an error reply's body comes back as
			// the returned text.
			return await response.Content.ReadAsStringAsync();

        }
    }
}
