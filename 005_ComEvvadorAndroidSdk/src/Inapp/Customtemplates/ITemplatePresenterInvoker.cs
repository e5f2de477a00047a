using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates {

	/// <summary>
	/// Wraps a Java object that implements TemplatePresenter; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/customtemplates/TemplatePresenter", DoNotGenerateAcw=true)]
	internal partial class ITemplatePresenterInvoker : global::Java.Lang.Object, ITemplatePresenter {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/customtemplates/TemplatePresenter", typeof (ITemplatePresenterInvoker));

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

		public static ITemplatePresenter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITemplatePresenter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.customtemplates.TemplatePresenter'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITemplatePresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_;
#pragma warning disable 0169
		static Delegate GetOnClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_Handler ()
		{
			if (cb_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_ == null)
				cb_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_);
			return cb_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_;
		}

		static void n_OnClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<ITemplatePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<CustomTemplateContext.TemplateContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnClose (context);
		}
#pragma warning restore 0169

		IntPtr id_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_;
		public unsafe void OnClose (CustomTemplateContext.TemplateContext context)
		{
			if (id_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_ == IntPtr.Zero)
				id_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_ = JNIEnv.GetMethodID (class_ref, "onClose", "(Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$TemplateContext;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle));
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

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
