using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	/// <summary>
	/// The CBEFF standard biometric header (SBH) of a biometric data block. It is only handed out by
	/// the library (IBiometricDataBlock.StandardBiometricHeader) and passed back to its decoders and
	/// record constructors.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.cbeff']/class[@name='StandardBiometricHeader']"
	[global::Android.Runtime.Register ("org/jmrtd/cbeff/StandardBiometricHeader", DoNotGenerateAcw=true)]
	public class StandardBiometricHeader : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/StandardBiometricHeader", typeof (StandardBiometricHeader));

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

		protected StandardBiometricHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
