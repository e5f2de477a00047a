using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {
	/// <summary>
	/// Binds the Java CardEvent that a card terminal hands its CardTerminalListeners when a card is
	/// inserted or removed.
	/// </summary>
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/CardEvent", DoNotGenerateAcw=true)]
	public class CardEvent : global::Java.Util.EventObject {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/CardEvent", typeof (CardEvent));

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

		protected CardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
