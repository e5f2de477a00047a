using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
#if WINDOWS || MACCATALYST || __MACOS__

#endif
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Org.Jmrtd.Lds {
	/// <java-name>
	/// org/jmrtd/lds/SecurityInfo
	/// </java-name>
	[global::Android.Runtime.Register ("org/jmrtd/lds/SecurityInfo", DoNotGenerateAcw=true)]
	internal class SecurityInfoInvoker : global::Org.Jmrtd.Lds.SecurityInfo {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SecurityInfo']"
		public SecurityInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/SecurityInfo", typeof (SecurityInfoInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string ObjectIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SecurityInfo']/method[@name='getObjectIdentifier' and count(parameter)=0]"
			[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe string ProtocolOIDString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SecurityInfo']/method[@name='getProtocolOIDString' and count(parameter)=0]"
			[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
			get {
				const string __id = "getProtocolOIDString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
