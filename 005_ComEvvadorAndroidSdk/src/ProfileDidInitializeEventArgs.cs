/*
 * Event data holding one string, set in the constructor and exposed read-only as P0.
 */
using System;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk
{
	public class ProfileDidInitializeEventArgs : EventArgs
	{
		public ProfileDidInitializeEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

}
