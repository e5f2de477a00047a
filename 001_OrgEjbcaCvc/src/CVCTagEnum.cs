using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// Binds the Java enum of CVC tags, one per data field and sequence kind (the tag each
	/// AbstractDataField is built with, the tags a sequence allows). Its constants are the only
	/// instances.
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CVCTagEnum", DoNotGenerateAcw=true)]
	public sealed class CVCTagEnum : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CVCTagEnum", typeof (CVCTagEnum));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CVCTagEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
