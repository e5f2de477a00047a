using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='BACKeySpec']"
	[Register ("org/jmrtd/BACKeySpec", "", "Org.Jmrtd.IBACKeySpecInvoker")]
	public partial interface IBACKeySpec : global::Org.Jmrtd.IAccessKeySpec {
		string? DateOfBirth {
			[Register ("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler:Org.Jmrtd.IBACKeySpecInvoker, jmrtd")] get;
		}

		string? DateOfExpiry {
			[Register ("getDateOfExpiry", "()Ljava/lang/String;", "GetGetDateOfExpiryHandler:Org.Jmrtd.IBACKeySpecInvoker, jmrtd")] get;
		}

		string? DocumentNumber {
			[Register ("getDocumentNumber", "()Ljava/lang/String;", "GetGetDocumentNumberHandler:Org.Jmrtd.IBACKeySpecInvoker, jmrtd")] get;
		}
	}
}
