using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Interfaces {

	/// <summary>
	/// Wraps a Java object that implements ActionButtonClickHandler; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/interfaces/ActionButtonClickHandler", DoNotGenerateAcw=true)]
	internal partial class IActionButtonClickHandlerInvoker : global::Java.Lang.Object, IActionButtonClickHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/interfaces/ActionButtonClickHandler", typeof (IActionButtonClickHandlerInvoker));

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

		public static IActionButtonClickHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IActionButtonClickHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.interfaces.ActionButtonClickHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionButtonClickHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I;
#pragma warning disable 0169
		static Delegate GetOnActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_IHandler ()
		{
			if (cb_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I == null)
				cb_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_OnActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I);
			return cb_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I;
		}

		static bool n_OnActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_extras, int notificationId)
		{
			var __this = global::Java.Lang.Object.GetObject<IActionButtonClickHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			return __this.OnActionButtonClick (context, extras, notificationId);
		}
#pragma warning restore 0169

		IntPtr id_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I;
		public unsafe bool OnActionButtonClick (global::Android.Content.Context context, global::Android.OS.Bundle extras, int notificationId)
		{
			if (id_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I == IntPtr.Zero)
				id_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I = JNIEnv.GetMethodID (class_ref, "onActionButtonClick", "(Landroid/content/Context;Landroid/os/Bundle;I)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle));
				__args [1] = new JValue (((extras == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) extras).Handle));
				__args [2] = new JValue (notificationId);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_I, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (extras);
			}
		}

		IntPtr id_onMessageReceived_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_;
		public unsafe bool OnMessageReceived (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1, string? p2)
		{
			if (id_onMessageReceived_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_ == IntPtr.Zero)
				id_onMessageReceived_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessageReceived", "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;)Z");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle));
				__args [1] = new JValue (((p1 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle));
				__args [2] = new JValue (native_p2);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onMessageReceived_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		IntPtr id_onNewToken_Landroid_content_Context_Ljava_lang_String_Lcom_clevertap_android_sdk_pushnotification_PushType_;
		public unsafe bool OnNewToken (global::Android.Content.Context? p0, string? p1, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? p2)
		{
			if (id_onNewToken_Landroid_content_Context_Ljava_lang_String_Lcom_clevertap_android_sdk_pushnotification_PushType_ == IntPtr.Zero)
				id_onNewToken_Landroid_content_Context_Ljava_lang_String_Lcom_clevertap_android_sdk_pushnotification_PushType_ = JNIEnv.GetMethodID (class_ref, "onNewToken", "(Landroid/content/Context;Ljava/lang/String;Lcom/clevertap/android/sdk/pushnotification/PushType;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle));
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (((p2 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p2).Handle));
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onNewToken_Landroid_content_Context_Ljava_lang_String_Lcom_clevertap_android_sdk_pushnotification_PushType_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}
	}
}
