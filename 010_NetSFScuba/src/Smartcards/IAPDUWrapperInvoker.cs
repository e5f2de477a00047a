using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {

	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/APDUWrapper", DoNotGenerateAcw=true)]
	internal partial class IAPDUWrapperInvoker : global::Java.Lang.Object, IAPDUWrapper {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/APDUWrapper", typeof (IAPDUWrapperInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IAPDUWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAPDUWrapper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement the interface is refused before the wrapper
			// takes its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sf.scuba.smartcards.APDUWrapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAPDUWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up against the object's own class, held as a global reference
			// until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetType));
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IAPDUWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_;
#pragma warning disable 0169
		static Delegate GetUnwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_Handler ()
		{
			if (cb_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_ == null)
				cb_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_));
			return cb_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_;
		}

		static IntPtr n_Unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rapdu)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IAPDUWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rapdu = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.ResponseAPDU> (native_rapdu, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unwrap (rapdu));
		}
#pragma warning restore 0169

		IntPtr id_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_;
		public unsafe global::Net.SF.Scuba.Smartcards.ResponseAPDU Unwrap (global::Net.SF.Scuba.Smartcards.ResponseAPDU rapdu)
		{
			if (id_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_ == IntPtr.Zero)
				id_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_ = JNIEnv.GetMethodID (class_ref, "unwrap", "(Lnet/sf/scuba/smartcards/ResponseAPDU;)Lnet/sf/scuba/smartcards/ResponseAPDU;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((rapdu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rapdu).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.ResponseAPDU> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_unwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_;
#pragma warning disable 0169
		static Delegate GetWrap_Lnet_sf_scuba_smartcards_CommandAPDU_Handler ()
		{
			if (cb_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_ == null)
				cb_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Wrap_Lnet_sf_scuba_smartcards_CommandAPDU_));
			return cb_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_;
		}

		static IntPtr n_Wrap_Lnet_sf_scuba_smartcards_CommandAPDU_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capdu)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IAPDUWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var capdu = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.CommandAPDU> (native_capdu, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Wrap (capdu));
		}
#pragma warning restore 0169

		IntPtr id_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_;
		public unsafe global::Net.SF.Scuba.Smartcards.CommandAPDU Wrap (global::Net.SF.Scuba.Smartcards.CommandAPDU capdu)
		{
			if (id_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_ == IntPtr.Zero)
				id_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_ = JNIEnv.GetMethodID (class_ref, "wrap", "(Lnet/sf/scuba/smartcards/CommandAPDU;)Lnet/sf/scuba/smartcards/CommandAPDU;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((capdu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) capdu).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.CommandAPDU> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_wrap_Lnet_sf_scuba_smartcards_CommandAPDU_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
