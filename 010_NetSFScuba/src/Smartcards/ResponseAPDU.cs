using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {
	/// <summary>
	/// Binds the Java ResponseAPDU: a card's answer, its data followed by the two status bytes
	/// (SW1 SW2, 0x9000 for success).
	/// </summary>
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/ResponseAPDU", DoNotGenerateAcw=true)]
	public sealed class ResponseAPDU : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/ResponseAPDU", typeof (ResponseAPDU));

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

		internal ResponseAPDU (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([B)V", "")]
		public unsafe ResponseAPDU (byte[] apdu) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_apdu = JNIEnv.NewArray (apdu);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apdu);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
				GC.KeepAlive (apdu);
			}
		}

		public unsafe int SW {
			[Register ("getSW", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSW.()I", this, null);
			}
		}

		[Register ("getBytes", "()[B", "")]
		public unsafe byte[] GetBytes ()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBytes.()[B", this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
