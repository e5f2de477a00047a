using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelEACCACapable']"
	[Register ("org/jmrtd/APDULevelEACCACapable", "", "Org.Jmrtd.IAPDULevelEACCACapableInvoker")]
	public partial interface IAPDULevelEACCACapable : IJavaObject, IJavaPeerable {
	}
}
