using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Interfaces {

	/// <summary>
	/// Wraps a Java object that implements AudibleNotification; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/interfaces/AudibleNotification", DoNotGenerateAcw=true)]
	internal partial class IAudibleNotificationInvoker : global::Java.Lang.Object, IAudibleNotification {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/interfaces/AudibleNotification", typeof (IAudibleNotificationInvoker));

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

		public static IAudibleNotification? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAudibleNotification> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.interfaces.AudibleNotification'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudibleNotificationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
#pragma warning disable 0169
		static Delegate GetSetSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler ()
		{
			if (cb_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ == null)
				cb_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_SetSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_);
			return cb_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
		}

		static IntPtr n_SetSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_extras, IntPtr native_builder, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<IAudibleNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			var builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<EvvaDorInstanceConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSound (context, extras, builder, config));
		}
#pragma warning restore 0169

		IntPtr id_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
		public unsafe AndroidX.Core.App.NotificationCompat.Builder SetSound (global::Android.Content.Context context, global::Android.OS.Bundle extras, AndroidX.Core.App.NotificationCompat.Builder builder, EvvaDorInstanceConfig config)
		{
			if (id_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ == IntPtr.Zero)
				id_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/content/Context;Landroid/os/Bundle;Landroidx/core/app/NotificationCompat$Builder;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Landroidx/core/app/NotificationCompat$Builder;");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (((context == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) context).Handle));
				__args [1] = new JValue (((extras == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) extras).Handle));
				__args [2] = new JValue (((builder == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) builder).Handle));
				__args [3] = new JValue (((config == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) config).Handle));
				return global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_setSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (extras);
				global::System.GC.KeepAlive (builder);
				global::System.GC.KeepAlive (config);
			}
		}
	}
}
