/*
 * Holds an activation status string and the long timestamp it started at, both set once by the
 * constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.Lorredor.DAL
{
	public class ActivationStatus
	{
		public long StartDateTime { get; private set; }

		public string CurrentStatus { get; private set; }

		public ActivationStatus(string activationStatus, long statusDateTime)
		{
			CurrentStatus = activationStatus;
			StartDateTime = statusDateTime;
		}
	}
}
