using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk {

	/// <summary>
	/// Wraps a Java object that implements SyncListener; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/SyncListener", DoNotGenerateAcw=true)]
	internal partial class ISyncListenerInvoker : global::Java.Lang.Object, ISyncListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/SyncListener", typeof (ISyncListenerInvoker));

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

		public static ISyncListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISyncListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.SyncListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISyncListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_profileDataUpdated_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetProfileDataUpdated_Lorg_json_JSONObject_Handler ()
		{
			if (cb_profileDataUpdated_Lorg_json_JSONObject_ == null)
				cb_profileDataUpdated_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProfileDataUpdated_Lorg_json_JSONObject_);
			return cb_profileDataUpdated_Lorg_json_JSONObject_;
		}

		static void n_ProfileDataUpdated_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updates)
		{
			var __this = global::Java.Lang.Object.GetObject<ISyncListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var updates = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_updates, JniHandleOwnership.DoNotTransfer);
			__this.ProfileDataUpdated (updates);
		}
#pragma warning restore 0169

		IntPtr id_profileDataUpdated_Lorg_json_JSONObject_;
		public unsafe void ProfileDataUpdated (Org.Json.JSONObject updates)
		{
			if (id_profileDataUpdated_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_profileDataUpdated_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "profileDataUpdated", "(Lorg/json/JSONObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((updates == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) updates).Handle));
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_profileDataUpdated_Lorg_json_JSONObject_, __args);
			} finally {
				global::System.GC.KeepAlive (updates);
			}
		}

		static Delegate? cb_profileDidInitialize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProfileDidInitialize_Ljava_lang_String_Handler ()
		{
			if (cb_profileDidInitialize_Ljava_lang_String_ == null)
				cb_profileDidInitialize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProfileDidInitialize_Ljava_lang_String_);
			return cb_profileDidInitialize_Ljava_lang_String_;
		}

		static void n_ProfileDidInitialize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<ISyncListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.ProfileDidInitialize (id);
		}
#pragma warning restore 0169

		IntPtr id_profileDidInitialize_Ljava_lang_String_;
		public unsafe void ProfileDidInitialize (string id)
		{
			if (id_profileDidInitialize_Ljava_lang_String_ == IntPtr.Zero)
				id_profileDidInitialize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "profileDidInitialize", "(Ljava/lang/String;)V");
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_id);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_profileDidInitialize_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}
	}
}
