using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Tensorflow.Lite.Annotations {

	[global::Android.Runtime.Register ("org/tensorflow/lite/annotations/UsedByReflection", DoNotGenerateAcw=true)]
	internal class IUsedByReflectionInvoker : global::Java.Lang.Object, IUsedByReflection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/annotations/UsedByReflection", typeof (IUsedByReflectionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IUsedByReflectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IUsedByReflection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
