using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelPACECapable']"
	[Register ("org/jmrtd/APDULevelPACECapable", "", "Org.Jmrtd.IAPDULevelPACECapableInvoker")]
	public partial interface IAPDULevelPACECapable : IJavaObject, IJavaPeerable {
	}
}
