/*
 * Holds the active connection count and whether more activations are allowed; the JsonConstructor
 * attribute makes Json.NET build it through the constructor, matching parameters to JSON
 * properties by name.
 */
using Newtonsoft.Json;

namespace Selfcare.Lorredor.DAL
{
	public class CheckMoreActivationAllowed
	{
		public int ActiveConnections { get; private set; }

		public bool IsMoreActivationAllowedResult { get; private set; }

        [JsonConstructor]
        public CheckMoreActivationAllowed(int activeConnections, bool isMoreActivationAllowedResult)
        {
            ActiveConnections = activeConnections;
            IsMoreActivationAllowedResult = isMoreActivationAllowedResult;
        }
	}
}
