using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {
	/// <summary>
	/// Binds the Java APDUEvent that a card service hands its APDUListeners after each exchange: the
	/// command sent and the response received.
	/// </summary>
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/APDUEvent", DoNotGenerateAcw=true)]
	public class APDUEvent : global::Java.Util.EventObject {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/APDUEvent", typeof (APDUEvent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected APDUEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::Net.SF.Scuba.Smartcards.CommandAPDU CommandAPDU {
			[Register ("getCommandAPDU", "()Lnet/sf/scuba/smartcards/CommandAPDU;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCommandAPDU.()Lnet/sf/scuba/smartcards/CommandAPDU;", this, null);
				return global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.CommandAPDU> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Net.SF.Scuba.Smartcards.ResponseAPDU ResponseAPDU {
			[Register ("getResponseAPDU", "()Lnet/sf/scuba/smartcards/ResponseAPDU;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResponseAPDU.()Lnet/sf/scuba/smartcards/ResponseAPDU;", this, null);
				return global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.ResponseAPDU> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
