using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Tensorflow.Lite.Acceleration {

	[global::Android.Runtime.Register ("org/tensorflow/lite/acceleration/ValidatedAccelerationConfig", DoNotGenerateAcw=true)]
	internal class IValidatedAccelerationConfigInvoker : global::Java.Lang.Object, IValidatedAccelerationConfig {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/acceleration/ValidatedAccelerationConfig", typeof (IValidatedAccelerationConfigInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IValidatedAccelerationConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_apply_Lorg_tensorflow_lite_InterpreterApi_Options_;
#pragma warning disable 0169
		static Delegate GetApply_Lorg_tensorflow_lite_InterpreterApi_Options_Handler ()
		{
			if (cb_apply_Lorg_tensorflow_lite_InterpreterApi_Options_ == null)
				cb_apply_Lorg_tensorflow_lite_InterpreterApi_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Apply_Lorg_tensorflow_lite_InterpreterApi_Options_);
			return cb_apply_Lorg_tensorflow_lite_InterpreterApi_Options_;
		}

		static void n_Apply_Lorg_tensorflow_lite_InterpreterApi_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<IValidatedAccelerationConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.Apply (options);
		}
#pragma warning restore 0169

		public unsafe void Apply (global::Org.Tensorflow.Lite.InterpreterApiOptions options)
		{
			const string __id = "apply.(Lorg/tensorflow/lite/InterpreterApi$Options;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		static Delegate? cb_serialize;
#pragma warning disable 0169
		static Delegate GetSerializeHandler ()
		{
			if (cb_serialize == null)
				cb_serialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Serialize);
			return cb_serialize;
		}

		static IntPtr n_Serialize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IValidatedAccelerationConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Serialize ());
		}
#pragma warning restore 0169

		public unsafe byte[] Serialize ()
		{
			const string __id = "serialize.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
