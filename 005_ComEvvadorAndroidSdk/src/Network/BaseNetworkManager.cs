using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Network {

	/// <summary>
	/// Base of the network layer: handshake with the servers and sending of queued events.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.network']/class[@name='BaseNetworkManager']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/network/BaseNetworkManager", DoNotGenerateAcw=true)]
	public abstract partial class BaseNetworkManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/network/BaseNetworkManager", typeof (BaseNetworkManager));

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

		protected BaseNetworkManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_getDelayFrequency;
#pragma warning disable 0169
		static Delegate GetGetDelayFrequencyHandler ()
		{
			if (cb_getDelayFrequency == null)
				cb_getDelayFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDelayFrequency);
			return cb_getDelayFrequency;
		}

		static int n_GetDelayFrequency (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DelayFrequency;
		}
#pragma warning restore 0169

		static Delegate? cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler ()
		{
			if (cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ == null)
				cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_);
			return cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
		}

		static void n_FlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_caller)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.FlushDBQueue (context!, eventGroup!, caller!);
		}
#pragma warning restore 0169

		static Delegate? cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetInitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_Handler ()
		{
			if (cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ == null)
				cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_);
			return cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_;
		}

		static void n_InitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventGroup, IntPtr native_handshakeSuccessCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var handshakeSuccessCallback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_handshakeSuccessCallback, JniHandleOwnership.DoNotTransfer);
			__this.InitHandshake (eventGroup!, handshakeSuccessCallback!);
		}
#pragma warning restore 0169

		static Delegate? cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_;
#pragma warning disable 0169
		static Delegate GetNeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
		{
			if (cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ == null)
				cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_NeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_);
			return cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_;
		}

		static bool n_NeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			return __this.NeedsHandshakeForDomain (eventGroup!);
		}
#pragma warning restore 0169

		static Delegate? cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_Handler ()
		{
			if (cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ == null)
				cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_SendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_);
			return cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_;
		}

		static bool n_SendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_queue, IntPtr native_caller)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseNetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var queue = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_queue, JniHandleOwnership.DoNotTransfer);
			var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			return __this.SendQueue (context!, eventGroup!, queue!, caller!);
		}
#pragma warning restore 0169

		public abstract int DelayFrequency {
			[Register ("getDelayFrequency", "()I", "GetGetDelayFrequencyHandler")] get;
		}

		[Register ("flushDBQueue", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V", "GetFlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler")]
		public abstract void FlushDBQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller);

		[Register ("initHandshake", "(Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/Runnable;)V", "GetInitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_Handler")]
		public abstract void InitHandshake (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Java.Lang.IRunnable? handshakeSuccessCallback);

		[Register ("needsHandshakeForDomain", "(Lcom/evvador/android/sdk/events/EventGroup;)Z", "GetNeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
		public abstract bool NeedsHandshakeForDomain (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup);

		[Register ("sendQueue", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONArray;Ljava/lang/String;)Z", "GetSendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_Handler")]
		public abstract bool SendQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Org.Json.JSONArray? queue, string? caller);
	}

	/// <summary>
	/// Wraps Java instances typed as the abstract BaseNetworkManager; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/network/BaseNetworkManager", DoNotGenerateAcw=true)]
	internal partial class BaseNetworkManagerInvoker : BaseNetworkManager {
		public BaseNetworkManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/network/BaseNetworkManager", typeof (BaseNetworkManagerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int DelayFrequency {
			get {
				const string __id = "getDelayFrequency.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe void FlushDBQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller)
		{
			const string __id = "flushDBQueue.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V";
			IntPtr native_caller = JNIEnv.NewString (caller);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				__args [2] = new JniArgumentValue (native_caller);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_caller);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		public override unsafe void InitHandshake (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Java.Lang.IRunnable? handshakeSuccessCallback)
		{
			const string __id = "initHandshake.(Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				__args [1] = new JniArgumentValue ((handshakeSuccessCallback == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) handshakeSuccessCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (eventGroup);
				global::System.GC.KeepAlive (handshakeSuccessCallback);
			}
		}

		public override unsafe bool NeedsHandshakeForDomain (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup)
		{
			const string __id = "needsHandshakeForDomain.(Lcom/evvador/android/sdk/events/EventGroup;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		public override unsafe bool SendQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Org.Json.JSONArray? queue, string? caller)
		{
			const string __id = "sendQueue.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONArray;Ljava/lang/String;)Z";
			IntPtr native_caller = JNIEnv.NewString (caller);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				__args [2] = new JniArgumentValue ((queue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) queue).Handle);
				__args [3] = new JniArgumentValue (native_caller);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_caller);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
				global::System.GC.KeepAlive (queue);
			}
		}
	}
}
