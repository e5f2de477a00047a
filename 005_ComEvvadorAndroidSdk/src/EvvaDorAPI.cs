using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk {

	/// <summary>
	/// The SDK's public entry class: one instance per account, reached through
	/// GetDefaultInstance; it records events and charged events, pushes profile properties and
	/// logs users in.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk']/class[@name='EvvaDorAPI']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/EvvaDorAPI", DoNotGenerateAcw=true)]
	public partial class EvvaDorAPI : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/EvvaDorAPI", typeof (EvvaDorAPI));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EvvaDorAPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The instance configured in the app's manifest, created on first use.
		/// </summary>
		[Register ("getDefaultInstance", "(Landroid/content/Context;)Lcom/evvador/android/sdk/EvvaDorAPI;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.EvvaDorAPI? GetDefaultInstance (global::Android.Content.Context? context)
		{
			const string __id = "getDefaultInstance.(Landroid/content/Context;)Lcom/evvador/android/sdk/EvvaDorAPI;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.EvvaDorAPI> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Records an event with no properties.
		/// </summary>
		[Register ("pushEvent", "(Ljava/lang/String;)V", "")]
		public unsafe void PushEvent (string? eventName)
		{
			const string __id = "pushEvent.(Ljava/lang/String;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		/// <summary>
		/// Records an event with its properties; the dictionary goes to Java as a java.util.Map.
		/// </summary>
		[Register ("pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void PushEvent (string? eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventActions)
		{
			const string __id = "pushEvent.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_eventActions = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventActions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_eventActions);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_eventActions);
				global::System.GC.KeepAlive (eventActions);
			}
		}

		/// <summary>
		/// Sets properties of the current user's profile.
		/// </summary>
		[Register ("pushProfile", "(Ljava/util/Map;)V", "")]
		public unsafe void PushProfile (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile)
		{
			const string __id = "pushProfile.(Ljava/util/Map;)V";
			IntPtr native_profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (profile);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_profile);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_profile);
				global::System.GC.KeepAlive (profile);
			}
		}

		/// <summary>
		/// Records a purchase: the charge details (amount, payment mode, ...) and the items bought,
		/// each item a map of its own.
		/// </summary>
		[Register ("pushChargedEvent", "(Ljava/util/HashMap;Ljava/util/ArrayList;)V", "")]
		public unsafe void PushChargedEvent (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? chargeDetails, global::System.Collections.Generic.IList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>? items)
		{
			const string __id = "pushChargedEvent.(Ljava/util/HashMap;Ljava/util/ArrayList;)V";
			IntPtr native_chargeDetails = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (chargeDetails);
			IntPtr native_items = global::Android.Runtime.JavaList<global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>>.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_chargeDetails);
				__args [1] = new JniArgumentValue (native_items);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_chargeDetails);
				JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (chargeDetails);
				global::System.GC.KeepAlive (items);
			}
		}

		/// <summary>
		/// Logs a user in with the identity properties of their profile; a new identity switches
		/// the SDK to that user's profile.
		/// </summary>
		[Register ("onUserLogin", "(Ljava/util/Map;)V", "")]
		public unsafe void OnUserLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile)
		{
			const string __id = "onUserLogin.(Ljava/util/Map;)V";
			IntPtr native_profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (profile);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_profile);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_profile);
				global::System.GC.KeepAlive (profile);
			}
		}

		/// <summary>
		/// Told when the device push token of a provider changed.
		/// </summary>
		[Register ("com/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener", "", "Com.Evvador.Android.Sdk.EvvaDorAPI/IDevicePushTokenRefreshListenerInvoker")]
		public partial interface IDevicePushTokenRefreshListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package/interface/method[@name='devicePushTokenDidRefresh']"
			[Register ("devicePushTokenDidRefresh", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V", "GetDevicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler:Com.Evvador.Android.Sdk.EvvaDorAPI/IDevicePushTokenRefreshListenerInvoker, EvvaDor.DotNet.Android.Binding")]
			void DevicePushTokenDidRefresh (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? type);
		}

		/// <summary>
		/// Wraps a Java object that implements EvvaDorAPI$DevicePushTokenRefreshListener; each member calls the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener", DoNotGenerateAcw=true)]
		internal partial class IDevicePushTokenRefreshListenerInvoker : global::Java.Lang.Object, IDevicePushTokenRefreshListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/EvvaDorAPI$DevicePushTokenRefreshListener", typeof (IDevicePushTokenRefreshListenerInvoker));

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

			public static IDevicePushTokenRefreshListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDevicePushTokenRefreshListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.EvvaDorAPI.DevicePushTokenRefreshListener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDevicePushTokenRefreshListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
	#pragma warning disable 0169
			static Delegate GetDevicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_Handler ()
			{
				if (cb_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ == null)
					cb_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DevicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_);
				return cb_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
			}

			static void n_DevicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_type)
			{
				var __this = global::Java.Lang.Object.GetObject<IDevicePushTokenRefreshListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
				var type = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Pushnotification.PushType> (native_type, JniHandleOwnership.DoNotTransfer);
				__this.DevicePushTokenDidRefresh (token!, type!);
			}
	#pragma warning restore 0169

			IntPtr id_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_;
			public unsafe void DevicePushTokenDidRefresh (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? type)
			{
				if (id_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ == IntPtr.Zero)
					id_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_ = JNIEnv.GetMethodID (class_ref, "devicePushTokenDidRefresh", "(Ljava/lang/String;Lcom/evvador/android/sdk/pushnotification/PushType;)V");
				IntPtr native_token = JNIEnv.NewString (token);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_token);
				__args [1] = new JValue (((type == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) type).Handle));
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_devicePushTokenDidRefresh_Ljava_lang_String_Lcom_evvador_android_sdk_pushnotification_PushType_, __args);
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		public partial class DevicePushTokenRefreshEventArgs : global::System.EventArgs {
			public DevicePushTokenRefreshEventArgs (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? type)
			{
				this.token = token;
				this.type = type;
			}

			string? token;

			public string? Token {
				get { return token; }
			}

			global::Com.Evvador.Android.Sdk.Pushnotification.PushType? type;

			public global::Com.Evvador.Android.Sdk.Pushnotification.PushType? Type {
				get { return type; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvador.android.sdk']/interface[@name='EvvaDorAPI.DevicePushTokenRefreshListener']"
		[global::Android.Runtime.Register ("mono/com/evvador/android/sdk/EvvaDorAPI_DevicePushTokenRefreshListenerImplementor")]
		internal sealed partial class IDevicePushTokenRefreshListenerImplementor : global::Java.Lang.Object, IDevicePushTokenRefreshListener {

			object sender;

			public unsafe IDevicePushTokenRefreshListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<DevicePushTokenRefreshEventArgs>? Handler;
#pragma warning restore 0649

			public void DevicePushTokenDidRefresh (string? token, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? type)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new DevicePushTokenRefreshEventArgs (token, type));
			}

			internal static bool __IsEmpty (IDevicePushTokenRefreshListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
