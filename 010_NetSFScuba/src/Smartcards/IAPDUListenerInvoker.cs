using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Smartcards {

	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/APDUListener", DoNotGenerateAcw=true)]
	internal partial class IAPDUListenerInvoker : global::Java.Lang.Object, IAPDUListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/smartcards/APDUListener", typeof (IAPDUListenerInvoker));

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

		public static IAPDUListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAPDUListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement the interface is refused before the wrapper
			// takes its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.sf.scuba.smartcards.APDUListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAPDUListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up against the object's own class, held as a global reference
			// until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_;
#pragma warning disable 0169
		static Delegate GetExchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_Handler ()
		{
			if (cb_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_ == null)
				cb_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ExchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_));
			return cb_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_;
		}

		static void n_ExchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evt)
		{
			var __this = global::Java.Lang.Object.GetObject<Net.SF.Scuba.Smartcards.IAPDUListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var evt = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Smartcards.APDUEvent> (native_evt, JniHandleOwnership.DoNotTransfer);
			__this.ExchangedAPDU (evt);
		}
#pragma warning restore 0169

		IntPtr id_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_;
		public unsafe void ExchangedAPDU (global::Net.SF.Scuba.Smartcards.APDUEvent evt)
		{
			if (id_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_ == IntPtr.Zero)
				id_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_ = JNIEnv.GetMethodID (class_ref, "exchangedAPDU", "(Lnet/sf/scuba/smartcards/APDUEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((evt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) evt).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_exchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_, __args);
		}
	}
}
