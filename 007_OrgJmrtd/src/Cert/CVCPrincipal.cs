using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cert {
	/// <summary>
	/// The holder or authority reference of a card verifiable certificate (country, mnemonic and
	/// sequence number), as CardVerifiableCertificate and the EAC terminal authentication name them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.cert']/class[@name='CVCPrincipal']"
	[global::Android.Runtime.Register ("org/jmrtd/cert/CVCPrincipal", DoNotGenerateAcw=true)]
	public class CVCPrincipal : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cert/CVCPrincipal", typeof (CVCPrincipal));

		internal static IntPtr class_ref {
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

		protected CVCPrincipal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
