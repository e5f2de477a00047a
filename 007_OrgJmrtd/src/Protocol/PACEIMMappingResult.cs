using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol {
	/// <summary>
	/// The result of the PACE integrated mapping step (PACEProtocol.DoPACEStep2IM): the static and
	/// ephemeral domain parameters and the chip's nonce, all read through PACEMappingResult.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEIMMappingResult']"
	[global::Android.Runtime.Register ("org/jmrtd/protocol/PACEIMMappingResult", DoNotGenerateAcw=true)]
	public class PACEIMMappingResult : global::Org.Jmrtd.Protocol.PACEMappingResult {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEIMMappingResult", typeof (PACEIMMappingResult));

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

		protected PACEIMMappingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
