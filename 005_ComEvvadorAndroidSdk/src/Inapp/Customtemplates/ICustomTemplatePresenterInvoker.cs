using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates {

	/// <summary>
	/// Wraps a Java object that implements CustomTemplatePresenter; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/customtemplates/CustomTemplatePresenter", DoNotGenerateAcw=true)]
	internal partial class ICustomTemplatePresenterInvoker : global::Java.Lang.Object, ICustomTemplatePresenter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/customtemplates/CustomTemplatePresenter", typeof (ICustomTemplatePresenterInvoker));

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

		public static ICustomTemplatePresenter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICustomTemplatePresenter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.customtemplates.CustomTemplatePresenter'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomTemplatePresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_;
#pragma warning disable 0169
		static Delegate GetOnPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_Handler ()
		{
			if (cb_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_ == null)
				cb_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_);
			return cb_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_;
		}

		static void n_OnPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<ICustomTemplatePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnPresent (context);
		}
#pragma warning restore 0169

		IntPtr id_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_;
		public unsafe void OnPresent (Java.Lang.Object context)
		{
			if (id_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_ == IntPtr.Zero)
				id_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_ = JNIEnv.GetMethodID (class_ref, "onPresent", "(Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle));
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
