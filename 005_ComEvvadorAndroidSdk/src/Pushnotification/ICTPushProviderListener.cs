using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Pushnotification {

	/// <summary>
	/// Told when a push provider hands out a new token.
	/// </summary>
	[Register ("com/evvador/android/sdk/pushnotification/CTPushProviderListener", "", "Com.Evvador.Android.Sdk.Pushnotification.ICTPushProviderListenerInvoker")]
	public partial interface ICTPushProviderListener : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package/interface/method[@name='onNewToken']"
		[Register ("onNewToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetOnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler:Com.Evvador.Android.Sdk.Pushnotification.ICTPushProviderListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void OnNewToken (string? freshToken, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType);
	}

	/// <summary>
	/// Wraps a Java object that implements CTPushProviderListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/pushnotification/CTPushProviderListener", DoNotGenerateAcw=true)]
	internal partial class ICTPushProviderListenerInvoker : global::Java.Lang.Object, ICTPushProviderListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/pushnotification/CTPushProviderListener", typeof (ICTPushProviderListenerInvoker));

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

		public static ICTPushProviderListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICTPushProviderListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.pushnotification.CTPushProviderListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICTPushProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
#pragma warning disable 0169
		static Delegate GetOnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
		{
			if (cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ == null)
				cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_);
			return cb_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		}

		static void n_OnNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_freshToken, IntPtr native_pushType)
		{
			var __this = global::Java.Lang.Object.GetObject<ICTPushProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var freshToken = JNIEnv.GetString (native_freshToken, JniHandleOwnership.DoNotTransfer);
			var pushType = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_pushType, JniHandleOwnership.DoNotTransfer);
			__this.OnNewToken (freshToken!, pushType!);
		}
#pragma warning restore 0169

		IntPtr id_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
		public unsafe void OnNewToken (string? freshToken, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? pushType)
		{
			if (id_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ == IntPtr.Zero)
				id_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNIEnv.GetMethodID (class_ref, "onNewToken", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V");
			IntPtr native_freshToken = JNIEnv.NewString (freshToken);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_freshToken);
			__args [1] = new JValue (((pushType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) pushType).Handle));
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNewToken_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_, __args);
			JNIEnv.DeleteLocalRef (native_freshToken);
		}
	}
}
