using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Events {

	/// <summary>
	/// Base of the event queue: queues events and profile updates and flushes them to the servers.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='BaseEventQueueManager']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/events/BaseEventQueueManager", DoNotGenerateAcw=true)]
	public abstract partial class BaseEventQueueManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/events/BaseEventQueueManager", typeof (BaseEventQueueManager));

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

		protected BaseEventQueueManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I;
#pragma warning disable 0169
		static Delegate GetAddToQueue_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_AddToQueue_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		static void n_AddToQueue_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.AddToQueue (context!, e!, eventType);
		}
#pragma warning restore 0169

		static Delegate? cb_flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Flush ();
		}
#pragma warning restore 0169

		static Delegate? cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
#pragma warning disable 0169
		static Delegate GetFlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
		{
			if (cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ == null)
				cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_);
			return cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		}

		static void n_FlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			__this.FlushQueueAsync (context!, eventGroup!);
		}
#pragma warning restore 0169

		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
#pragma warning disable 0169
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		}

		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			__this.FlushQueueSync (context!, eventGroup!);
		}
#pragma warning restore 0169

		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
		}

		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_caller)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.FlushQueueSync (context!, eventGroup!, caller!);
		}
#pragma warning restore 0169

		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ZHandler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z;
		}

		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_caller, bool isUserSwitchFlush)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.FlushQueueSync (context!, eventGroup!, caller!, isUserSwitchFlush);
		}
#pragma warning restore 0169

		static Delegate? cb_pushBasicProfile_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
		static Delegate GetPushBasicProfile_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_pushBasicProfile_Lorg_json_JSONObject_Z == null)
				cb_pushBasicProfile_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_PushBasicProfile_Lorg_json_JSONObject_Z);
			return cb_pushBasicProfile_Lorg_json_JSONObject_Z;
		}

		static void n_PushBasicProfile_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_baseProfile, bool removeFromSharedPrefs)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var baseProfile = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_baseProfile, JniHandleOwnership.DoNotTransfer);
			__this.PushBasicProfile (baseProfile!, removeFromSharedPrefs);
		}
#pragma warning restore 0169

		static Delegate? cb_pushInitialEventsAsync;
#pragma warning disable 0169
		static Delegate GetPushInitialEventsAsyncHandler ()
		{
			if (cb_pushInitialEventsAsync == null)
				cb_pushInitialEventsAsync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushInitialEventsAsync);
			return cb_pushInitialEventsAsync;
		}

		static void n_PushInitialEventsAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushInitialEventsAsync ();
		}
#pragma warning restore 0169

		static Delegate? cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
#pragma warning disable 0169
		static Delegate GetQueueEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_QueueEvent_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		static IntPtr n_QueueEvent_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QueueEvent (context!, e!, eventType));
		}
#pragma warning restore 0169

		static Delegate? cb_scheduleQueueFlush_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetScheduleQueueFlush_Landroid_content_Context_Handler ()
		{
			if (cb_scheduleQueueFlush_Landroid_content_Context_ == null)
				cb_scheduleQueueFlush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleQueueFlush_Landroid_content_Context_);
			return cb_scheduleQueueFlush_Landroid_content_Context_;
		}

		static void n_ScheduleQueueFlush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleQueueFlush (context!);
		}
#pragma warning restore 0169

		static Delegate? cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ == null)
				cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_);
			return cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_;
		}

		static void n_SendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_eventData)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseEventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
			var eventData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.SendImmediately (context!, eventGroup!, eventData!);
		}
#pragma warning restore 0169

		[Register ("addToQueue", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetAddToQueue_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public abstract void AddToQueue (global::Android.Content.Context? context, global::Org.Json.JSONObject? e, int eventType);

		[Register ("flush", "()V", "GetFlushHandler")]
		public abstract void Flush ();

		[Register ("flushQueueAsync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", "GetFlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
		public abstract void FlushQueueAsync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup);

		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
		public abstract void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup);

		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler")]
		public abstract void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller);

		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;Z)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ZHandler")]
		public abstract void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller, bool isUserSwitchFlush);

		[Register ("pushBasicProfile", "(Lorg/json/JSONObject;Z)V", "GetPushBasicProfile_Lorg_json_JSONObject_ZHandler")]
		public abstract void PushBasicProfile (global::Org.Json.JSONObject? baseProfile, bool removeFromSharedPrefs);

		[Register ("pushInitialEventsAsync", "()V", "GetPushInitialEventsAsyncHandler")]
		public abstract void PushInitialEventsAsync ();

		[Register ("queueEvent", "(Landroid/content/Context;Lorg/json/JSONObject;I)Ljava/util/concurrent/Future;", "GetQueueEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public abstract global::Java.Util.Concurrent.IFuture? QueueEvent (global::Android.Content.Context? context, global::Org.Json.JSONObject? e, int eventType);

		[Register ("scheduleQueueFlush", "(Landroid/content/Context;)V", "GetScheduleQueueFlush_Landroid_content_Context_Handler")]
		public abstract void ScheduleQueueFlush (global::Android.Content.Context? context);

		[Register ("sendImmediately", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONObject;)V", "GetSendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_Handler")]
		public abstract void SendImmediately (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Org.Json.JSONObject? eventData);
	}

	/// <summary>
	/// Wraps Java instances typed as the abstract BaseEventQueueManager; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/events/BaseEventQueueManager", DoNotGenerateAcw=true)]
	internal partial class BaseEventQueueManagerInvoker : BaseEventQueueManager {
		public BaseEventQueueManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/events/BaseEventQueueManager", typeof (BaseEventQueueManagerInvoker));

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

		public override unsafe void AddToQueue (global::Android.Content.Context? context, global::Org.Json.JSONObject? e, int eventType)
		{
			const string __id = "addToQueue.(Landroid/content/Context;Lorg/json/JSONObject;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		public override unsafe void Flush ()
		{
			const string __id = "flush.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		public override unsafe void FlushQueueAsync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup)
		{
			const string __id = "flushQueueAsync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		public override unsafe void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup)
		{
			const string __id = "flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		public override unsafe void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller)
		{
			const string __id = "flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V";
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

		public override unsafe void FlushQueueSync (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller, bool isUserSwitchFlush)
		{
			const string __id = "flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;Z)V";
			IntPtr native_caller = JNIEnv.NewString (caller);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				__args [2] = new JniArgumentValue (native_caller);
				__args [3] = new JniArgumentValue (isUserSwitchFlush);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_caller);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		public override unsafe void PushBasicProfile (global::Org.Json.JSONObject? baseProfile, bool removeFromSharedPrefs)
		{
			const string __id = "pushBasicProfile.(Lorg/json/JSONObject;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((baseProfile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseProfile).Handle);
				__args [1] = new JniArgumentValue (removeFromSharedPrefs);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (baseProfile);
			}
		}

		public override unsafe void PushInitialEventsAsync ()
		{
			const string __id = "pushInitialEventsAsync.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		public override unsafe global::Java.Util.Concurrent.IFuture? QueueEvent (global::Android.Content.Context? context, global::Org.Json.JSONObject? e, int eventType)
		{
			const string __id = "queueEvent.(Landroid/content/Context;Lorg/json/JSONObject;I)Ljava/util/concurrent/Future;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [2] = new JniArgumentValue (eventType);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		public override unsafe void ScheduleQueueFlush (global::Android.Content.Context? context)
		{
			const string __id = "scheduleQueueFlush.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		public override unsafe void SendImmediately (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Org.Json.JSONObject? eventData)
		{
			const string __id = "sendImmediately.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
				__args [2] = new JniArgumentValue ((eventData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventData).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
				global::System.GC.KeepAlive (eventData);
			}
		}
	}
}
