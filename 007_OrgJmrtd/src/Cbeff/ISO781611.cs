using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	/// <summary>
	/// The Java interface org.jmrtd.cbeff.ISO781611 holds only the CBEFF tag constants; they are
	/// bound on SO781611 and ISO781611Decoder.InterfaceConsts.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']"
	[Register ("org/jmrtd/cbeff/ISO781611", "", "Org.Jmrtd.Cbeff.ISO781611Invoker")]
	public partial interface ISO781611 : IJavaObject, IJavaPeerable {
	}
}
