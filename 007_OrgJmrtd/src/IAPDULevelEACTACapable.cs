using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelEACTACapable']"
	[Register ("org/jmrtd/APDULevelEACTACapable", "", "Org.Jmrtd.IAPDULevelEACTACapableInvoker")]
	public partial interface IAPDULevelEACTACapable : IJavaObject, IJavaPeerable {
	}
}
