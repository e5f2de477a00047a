/*
 * Reads the JVM http.proxyHost and http.proxyPort properties and returns a WebProxy for them. It
 * returns null when either one is missing or empty.
 */
using System;
using Java.Lang;
using Selfcare.PCL;
using System.Net;

namespace Selfcare.Droid.Helpers
{
	public class ProxyInfoProvider : IProxyInfoProvider
	{
		public IWebProxy GetProxySettings()
		{
			var hostname = JavaSystem.GetProperty("http.proxyHost");
			var port = JavaSystem.GetProperty("http.proxyPort");

			if (System.String.IsNullOrEmpty(hostname) || System.String.IsNullOrEmpty(port))
			{
				return null;
			}

			// Host and port are joined as "host:port" and given to the WebProxy constructor.
			return new WebProxy($"{hostname}:{port}");
		}
	}
}
