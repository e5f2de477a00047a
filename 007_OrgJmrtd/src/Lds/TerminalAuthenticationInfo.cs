using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {
	/// <summary>
	/// Tells that the chip supports EAC terminal authentication; DG14 lists it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='TerminalAuthenticationInfo']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/TerminalAuthenticationInfo", DoNotGenerateAcw=true)]
	public class TerminalAuthenticationInfo : global::Org.Jmrtd.Lds.SecurityInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/TerminalAuthenticationInfo", typeof (TerminalAuthenticationInfo));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TerminalAuthenticationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("getObjectIdentifier", "()Ljava/lang/String;", "GetGetObjectIdentifierHandler")]
		public override unsafe string ObjectIdentifier {
			get {
				const string __id = "getObjectIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("getProtocolOIDString", "()Ljava/lang/String;", "GetGetProtocolOIDStringHandler")]
		public override unsafe string ProtocolOIDString {
			get {
				const string __id = "getProtocolOIDString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
