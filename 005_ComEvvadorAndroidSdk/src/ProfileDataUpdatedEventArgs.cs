/*
 * Event data holding one JSONObject, set in the constructor and exposed read-only as P0.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Json;

namespace Com.Evvador.Android.Sdk
{
	public class ProfileDataUpdatedEventArgs : EventArgs
	{
		public ProfileDataUpdatedEventArgs (JSONObject p0)
		{
			this.p0 = p0;
		}

		JSONObject p0;
		public JSONObject P0 {
			get { return p0; }
		}
	}

}
