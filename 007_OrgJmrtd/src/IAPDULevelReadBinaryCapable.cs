using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelReadBinaryCapable']"
	[Register ("org/jmrtd/APDULevelReadBinaryCapable", "", "Org.Jmrtd.IAPDULevelReadBinaryCapableInvoker")]
	public partial interface IAPDULevelReadBinaryCapable : IJavaObject, IJavaPeerable {
		[Register ("sendSelectMF", "()V", "GetSendSelectMFHandler:Org.Jmrtd.IAPDULevelReadBinaryCapableInvoker, jmrtd")]
		void SendSelectMF ();
	}
}
