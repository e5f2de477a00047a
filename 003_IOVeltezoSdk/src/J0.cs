using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk {

	/// <summary>
	/// The value held in the c field of L0.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk']/class[@name='J0']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/J0", DoNotGenerateAcw=true)]
	public partial class J0 : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/J0", typeof (J0));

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

		protected J0 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
