/*
 * Wraps a Java event-queue class so C# code can call its methods, and so Java can call back into
 * C# subclasses that override them. Each Java method has three parts: a public C# member that
 * packs its arguments into a JNI argument array and invokes the Java method through the shared
 * _members table, using an encoded "name.(signature)return" string; a static n_ callback that
 * turns raw JNI handles back into managed objects and calls that C# member; and a Get...Handler
 * method that lazily creates and caches the delegate for that callback. The Register attributes
 * tie each Java name and signature to its handler. The only shared state is the static _members
 * table and the static delegate caches.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']"
	[global::Android.Runtime.Register("com/evvador/android/sdk/events/EventQueueManager", DoNotGenerateAcw=true)]
	public class EventQueueManager : global::Com.Evvador.Android.Sdk.Events.BaseEventQueueManager, global::Com.Evvador.Android.Sdk.Events.IFailureFlushListener
	{
		/// <summary>
		/// Returns the JNI handle of the Java class from _members, so callers can use the class
		/// reference without looking the class up by name again. The new modifier hides the base
		/// class's class_ref, which would otherwise name the parent Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether this wrapper takes over javaReference or only borrows it, and the base
		/// class applies that rule.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "It is not possible to annotate trimming requirements on constructors as Mono API.")]
		protected EventQueueManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the callback delegate for getNow. It stays null until GetGetNowHandler first
		/// runs, and every later call reuses the same delegate.
		/// </summary>
		static Delegate? cb_getNow;
		/// <summary>
		/// Named in the Register attribute on Now. When a managed subclass overrides Now, the
		/// runtime calls this method to get the native function that Java's getNow is bound to.
		/// </summary>
		static Delegate GetGetNowHandler ()
		{
			if (cb_getNow == null)
				cb_getNow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNow);
			return cb_getNow;
		}

		/// <summary>
		/// Entry point for Java calling getNow on an instance whose managed type overrides Now.
		/// jnienv and native__this are raw JNI pointers that are valid only during this call.
		/// </summary>
		static int n_GetNow (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer makes the wrapper borrow the Java reference and not release it,
			// because the JNI caller still owns native__this. The ! tells the compiler that a
			// registered instance is always found.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Now;
		}

		/// <summary>
		/// Virtual, so a managed subclass can override it. When it does, Java calls to getNow reach
		/// that override through n_GetNow.
		/// </summary>
		public virtual unsafe int Now {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='getNow' and count(parameter)=0]"
			[Register ("getNow", "()I", "GetGetNowHandler")]
			get {
				// "getNow.()I" is a no-argument method that returns a Java int. Passing null for
				// the arguments matches the empty parameter list. The call uses virtual dispatch
				// only when it is safe, so a subclass's base.Now reaches the Java method and does
				// not loop back into its own override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getNow.()I", this, null);
			}
		}

		/// <summary>
		/// Caches the delegate for addToQueue. The name carries the JNI parameter types Context,
		/// JSONObject and int, so it stays distinct from the other cached callbacks.
		/// </summary>
		static Delegate? cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I;
		static Delegate GetAddToQueue_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_AddToQueue_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_addToQueue_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Java calls this when a managed override of AddToQueue exists. eventType arrives as a
		/// plain int, so only the two object handles need converting.
		/// </summary>
		static void n_AddToQueue_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here, unlike for context: a Java null for the JSON event
			// becomes a C# null and reaches AddToQueue as a nullable argument.
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.AddToQueue (context, e, eventType);
		}

		/// <summary>
		/// Overrides the base class member and routes the call to the Java addToQueue. The three
		/// arguments must keep the order and types of the signature (Context, JSONObject, int). A
		/// mismatch would pass wrong values across JNI and would not be caught at compile time.
		/// </summary>
		[Register ("addToQueue", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetAddToQueue_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public override unsafe void AddToQueue (global::Android.Content.Context context, global::Org.Json.JSONObject? e, int eventType)
		{
			try {
				// Three slots, one for each Java parameter, allocated on the stack so each call
				// allocates nothing on the heap. If e is null, its slot holds a Java null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (e);
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToQueue.(Landroid/content/Context;Lorg/json/JSONObject;I)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned. Without
				// this, the garbage collector could finalize a wrapper and release its Java handle
				// while the handle, already copied into __args, is still in use.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the delegate for failureFlush, the member through which this class implements
		/// IFailureFlushListener.
		/// </summary>
		static Delegate? cb_failureFlush_Landroid_content_Context_;
		/// <summary>
		/// Returns the cached failureFlush callback, creating it on the first request. The
		/// single-pointer marshal type matches the one Context parameter.
		/// </summary>
		static Delegate GetFailureFlush_Landroid_content_Context_Handler ()
		{
			if (cb_failureFlush_Landroid_content_Context_ == null)
				cb_failureFlush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FailureFlush_Landroid_content_Context_);
			return cb_failureFlush_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when a managed type overrides FailureFlush. Both handles are borrowed,
		/// and the context is converted before the call is forwarded.
		/// </summary>
		static void n_FailureFlush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.FailureFlush (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='failureFlush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("failureFlush", "(Landroid/content/Context;)V", "GetFailureFlush_Landroid_content_Context_Handler")]
		public virtual unsafe void FailureFlush (global::Android.Content.Context context)
		{
			// FailureFlush is declared virtual here and not as an override, so it is this class's
			// own entry for the interface method. The try/finally only keeps context alive across
			// the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Passes a one-element argument array matching "(Landroid/content/Context;)V". The
				// void signature means there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("failureFlush.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the delegate for the no-argument flush callback.
		/// </summary>
		static Delegate? cb_flush;
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_flush;
		}

		/// <summary>
		/// Java calls this for flush when a managed subclass overrides Flush. Apart from the
		/// instance it has no arguments to convert.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Flush ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='flush' and count(parameter)=0]"
		[Register ("flush", "()V", "GetFlushHandler")]
		public override unsafe void Flush ()
		{
			// There are no object arguments, so there is nothing to keep alive and no try/finally.
			// The null argument pointer matches "()V".
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for flushQueueAsync(Context, EventGroup). The synchronous overloads
		/// use separate caches because their signatures differ.
		/// </summary>
		static Delegate? cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		/// <summary>
		/// Creates the flushQueueAsync callback once. The PPLL marshal type stands for the
		/// environment, the instance, and two object references.
		/// </summary>
		static Delegate GetFlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
		{
			if (cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ == null)
				cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_);
			return cb_flushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		}

		/// <summary>
		/// Converts both borrowed handles into managed wrappers and calls FlushQueueAsync. The
		/// eventGroup parameter is typed as an EventGroup peer, so the Java object must map to that
		/// managed type.
		/// </summary>
		static void n_FlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushQueueAsync (context, eventGroup);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='flushQueueAsync' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.events.EventGroup']]"
		[Register ("flushQueueAsync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", "GetFlushQueueAsync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
		public override unsafe void FlushQueueAsync (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.Events.EventGroup eventGroup)
		{
			// Forwards to the Java flushQueueAsync. Context and EventGroup go in that order and
			// must match the signature string below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (eventGroup);
				// This void JNI call returns once the Java method returns. Whatever "async" means
				// is decided on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flushQueueAsync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		/// <summary>
		/// Caches the callback for the two-argument flushQueueSync. The overloads with three and
		/// four arguments have their own caches, because Java treats each signature as a different
		/// method.
		/// </summary>
		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_;
		}

		/// <summary>
		/// Callback for the two-argument flushQueueSync. It dispatches to the matching C# overload
		/// by parameter count.
		/// </summary>
		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushQueueSync (context, eventGroup);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='flushQueueSync' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.events.EventGroup']]"
		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
		public override unsafe void FlushQueueSync (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.Events.EventGroup eventGroup)
		{
			// The arguments are arranged as in FlushQueueAsync, but the encoded name selects the
			// Java flushQueueSync with exactly two parameters.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (eventGroup);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		/// <summary>
		/// Caches the callback for flushQueueSync(Context, EventGroup, String). The name's trailing
		/// Ljava_lang_String_ is what tells this overload apart from the two-argument one.
		/// </summary>
		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// native_caller is a raw jstring handle, not a Java.Lang.Object, so it is converted with
		/// JNIEnv.GetString and not with GetObject.
		/// </summary>
		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_caller)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and leaves the handle alone,
			// as DoNotTransfer requires. A null jstring gives null.
			string? caller = global::Android.Runtime.JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. If Java passes null, the C# overload still
			// receives null.
			__this.FlushQueueSync (context, eventGroup, caller!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='flushQueueSync' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.events.EventGroup'] and parameter[3][@type='java.lang.String']]"
		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler")]
		public override unsafe void FlushQueueSync (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.Events.EventGroup eventGroup, string caller)
		{
			// Creates a JNI local reference holding a Java copy of caller. The Java method cannot
			// take a managed string directly.
			IntPtr native_caller = global::Android.Runtime.JNIEnv.NewString (caller);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (eventGroup);
				__args [2] = new JniArgumentValue (native_caller);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local reference made by NewString. It runs in finally so a failed Java
				// call still frees it, because local reference slots are limited and leaked ones
				// pile up on long-lived threads. The string is not in GC.KeepAlive because it has
				// no managed wrapper.
				JNIEnv.DeleteLocalRef (native_caller);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		/// <summary>
		/// Caches the callback for the four-argument flushQueueSync, whose last parameter is a Java
		/// boolean (Z in the signature).
		/// </summary>
		static Delegate? cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z;
		static Delegate GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ZHandler ()
		{
			if (cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z == null)
				cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z);
			return cb_flushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// isUserSwitchFlush arrives already converted to a C# bool, so unlike the string it needs
		/// no handle conversion.
		/// </summary>
		static void n_FlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_caller, bool isUserSwitchFlush)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer)!;
			string? caller = global::Android.Runtime.JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
			__this.FlushQueueSync (context, eventGroup, caller!, isUserSwitchFlush);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='flushQueueSync' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.events.EventGroup'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("flushQueueSync", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;Z)V", "GetFlushQueueSync_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ZHandler")]
		public override unsafe void FlushQueueSync (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.Events.EventGroup eventGroup, string caller, bool isUserSwitchFlush)
		{
			// As in the three-argument overload, caller needs a temporary Java string that must be
			// released after the call.
			IntPtr native_caller = global::Android.Runtime.JNIEnv.NewString (caller);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (eventGroup);
				__args [2] = new JniArgumentValue (native_caller);
				// The fourth slot holds a JNI boolean. Its position must match the trailing Z in
				// the signature string below.
				__args [3] = new JniArgumentValue (isUserSwitchFlush);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flushQueueSync.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_caller);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
			}
		}

		/// <summary>
		/// Caches the callback for initInAppEvaluation. Its parameter layout (Context, JSONObject,
		/// int) matches addToQueue, so it reuses the PPLLI marshal type.
		/// </summary>
		static Delegate? cb_initInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I;
		static Delegate GetInitInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_initInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_initInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_InitInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_initInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Java calls this for initInAppEvaluation on an overriding managed type. The JSON argument
		/// may be null, the context is assumed not to be.
		/// </summary>
		static void n_InitInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.InitInAppEvaluation (context, e, eventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='initInAppEvaluation' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int']]"
		[Register ("initInAppEvaluation", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetInitInAppEvaluation_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public virtual unsafe void InitInAppEvaluation (global::Android.Content.Context context, global::Org.Json.JSONObject? e, int eventType)
		{
			// InitInAppEvaluation is declared virtual in this class and is not an override of the
			// base class. Its argument packing is the same as in AddToQueue.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (e);
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initInAppEvaluation.(Landroid/content/Context;Lorg/json/JSONObject;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the callback for processEvent, another (Context, JSONObject, int) method.
		/// </summary>
		static Delegate? cb_processEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		static Delegate GetProcessEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_processEvent_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_processEvent_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_ProcessEvent_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_processEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Converts the borrowed handles for processEvent and calls the C# virtual member.
		/// eventType is passed through unchanged.
		/// </summary>
		static void n_ProcessEvent_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.ProcessEvent (context, e, eventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='processEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int']]"
		[Register ("processEvent", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetProcessEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public virtual unsafe void ProcessEvent (global::Android.Content.Context context, global::Org.Json.JSONObject? e, int eventType)
		{
			// Forwards to the Java processEvent. Only the two reference arguments need
			// GC.KeepAlive, because the int is copied by value into the argument array.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (e);
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processEvent.(Landroid/content/Context;Lorg/json/JSONObject;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the callback for processPushNotificationViewedEvent, which shares the (Context,
		/// JSONObject, int) layout.
		/// </summary>
		static Delegate? cb_processPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		static Delegate GetProcessPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_processPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_processPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_ProcessPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I);
			return cb_processPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Callback for processPushNotificationViewedEvent. It works the same way as the other JSON
		/// event callbacks in this class.
		/// </summary>
		static void n_ProcessPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.ProcessPushNotificationViewedEvent (context, e, eventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='processPushNotificationViewedEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int']]"
		[Register ("processPushNotificationViewedEvent", "(Landroid/content/Context;Lorg/json/JSONObject;I)V", "GetProcessPushNotificationViewedEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public virtual unsafe void ProcessPushNotificationViewedEvent (global::Android.Content.Context context, global::Org.Json.JSONObject? e, int eventType)
		{
			// The Java method is chosen by the full encoded name and signature. Renaming the C#
			// member does not change which Java method runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (e);
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processPushNotificationViewedEvent.(Landroid/content/Context;Lorg/json/JSONObject;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the callback for pushBasicProfile(JSONObject, boolean). This is the only method
		/// here with no Context parameter.
		/// </summary>
		static Delegate? cb_pushBasicProfile_Lorg_json_JSONObject_Z;
		static Delegate GetPushBasicProfile_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_pushBasicProfile_Lorg_json_JSONObject_Z == null)
				cb_pushBasicProfile_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_PushBasicProfile_Lorg_json_JSONObject_Z);
			return cb_pushBasicProfile_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// removeFromSharedPrefs arrives as a C# bool. Only the profile handle needs converting.
		/// </summary>
		static void n_PushBasicProfile_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_baseProfile, bool removeFromSharedPrefs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// baseProfile keeps its nullability: a Java null reaches PushBasicProfile as null.
			var baseProfile = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_baseProfile, JniHandleOwnership.DoNotTransfer);
			__this.PushBasicProfile (baseProfile, removeFromSharedPrefs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='pushBasicProfile' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='boolean']]"
		[Register ("pushBasicProfile", "(Lorg/json/JSONObject;Z)V", "GetPushBasicProfile_Lorg_json_JSONObject_ZHandler")]
		public override unsafe void PushBasicProfile (global::Org.Json.JSONObject? baseProfile, bool removeFromSharedPrefs)
		{
			// Two argument slots, in the order object then boolean, matching
			// "(Lorg/json/JSONObject;Z)V".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (baseProfile);
				__args [1] = new JniArgumentValue (removeFromSharedPrefs);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushBasicProfile.(Lorg/json/JSONObject;Z)V", this, __args);
			} finally {
				// Only baseProfile has a managed wrapper that could be collected during the call,
				// so it is the only argument kept alive.
				global::System.GC.KeepAlive (baseProfile);
			}
		}

		/// <summary>
		/// Caches the callback for the no-argument pushInitialEventsAsync.
		/// </summary>
		static Delegate? cb_pushInitialEventsAsync;
		static Delegate GetPushInitialEventsAsyncHandler ()
		{
			if (cb_pushInitialEventsAsync == null)
				cb_pushInitialEventsAsync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushInitialEventsAsync);
			return cb_pushInitialEventsAsync;
		}

		/// <summary>
		/// Java calls this for pushInitialEventsAsync on an overriding managed type. The only
		/// handle to convert is the instance.
		/// </summary>
		static void n_PushInitialEventsAsync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushInitialEventsAsync ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='pushInitialEventsAsync' and count(parameter)=0]"
		[Register ("pushInitialEventsAsync", "()V", "GetPushInitialEventsAsyncHandler")]
		public override unsafe void PushInitialEventsAsync ()
		{
			// This void call with no arguments returns when the Java method returns. Whatever
			// later work it starts is not visible from this wrapper.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pushInitialEventsAsync.()V", this, null);
		}

		/// <summary>
		/// Caches the callback for queueEvent. Its marshal type ends in L rather than V because the
		/// method returns a Java object.
		/// </summary>
		static Delegate? cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		static Delegate GetQueueEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I == null)
				cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_QueueEvent_Landroid_content_Context_Lorg_json_JSONObject_I);
			// Returns the cached queueEvent delegate, creating it on first use. The runtime
			// expects the same delegate each time, so it is created once and reused.
			return cb_queueEvent_Landroid_content_Context_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Unlike the void callbacks, this returns a raw JNI handle, because Java expects a Future
		/// reference back from queueEvent.
		/// </summary>
		static IntPtr n_QueueEvent_Landroid_content_Context_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_e, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IFuture result into a new local reference that
			// Java can receive as the return value. A null result becomes a zero handle, which
			// Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.QueueEvent (context, e, eventType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='queueEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int']]"
		[Register ("queueEvent", "(Landroid/content/Context;Lorg/json/JSONObject;I)Ljava/util/concurrent/Future;", "GetQueueEvent_Landroid_content_Context_Lorg_json_JSONObject_IHandler")]
		public override unsafe global::Java.Util.Concurrent.IFuture? QueueEvent (global::Android.Content.Context context, global::Org.Json.JSONObject? e, int eventType)
		{
			// The three arguments are packed as in AddToQueue, but this call returns a value.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (e);
				__args [2] = new JniArgumentValue (eventType);
				// __rm is a local reference to the returned Future. It is valid only on this
				// thread until it is released or handed over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("queueEvent.(Landroid/content/Context;Lorg/json/JSONObject;I)Ljava/util/concurrent/Future;", this, __args);
				// TransferLocalRef gives the wrapper ownership of the local reference, which
				// GetObject then releases, so it does not stay in the local reference table. A
				// null Java result gives a null IFuture, as the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the callback for scheduleQueueFlush(Context).
		/// </summary>
		static Delegate? cb_scheduleQueueFlush_Landroid_content_Context_;
		static Delegate GetScheduleQueueFlush_Landroid_content_Context_Handler ()
		{
			if (cb_scheduleQueueFlush_Landroid_content_Context_ == null)
				cb_scheduleQueueFlush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScheduleQueueFlush_Landroid_content_Context_);
			return cb_scheduleQueueFlush_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for scheduleQueueFlush when a managed subclass overrides
		/// ScheduleQueueFlush. The Context handle is borrowed.
		/// </summary>
		static void n_ScheduleQueueFlush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduleQueueFlush (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='scheduleQueueFlush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("scheduleQueueFlush", "(Landroid/content/Context;)V", "GetScheduleQueueFlush_Landroid_content_Context_Handler")]
		public override unsafe void ScheduleQueueFlush (global::Android.Content.Context context)
		{
			// One argument slot for the Context, kept alive until the Java call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("scheduleQueueFlush.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the callback for sendImmediately(Context, EventGroup, JSONObject), which has
		/// three object parameters and no primitive.
		/// </summary>
		static Delegate? cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_;
		static Delegate GetSendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ == null)
				cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_);
			return cb_sendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// All three object handles are borrowed from the Java caller and converted before
		/// dispatch.
		/// </summary>
		static void n_SendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventGroup, IntPtr native_eventData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventQueueManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the JSON parameters of the other callbacks, eventData is marked non-null
			// here, matching the non-nullable parameter of SendImmediately.
			var eventData = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventData, JniHandleOwnership.DoNotTransfer)!;
			__this.SendImmediately (context, eventGroup, eventData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.events']/class[@name='EventQueueManager']/method[@name='sendImmediately' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.events.EventGroup'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("sendImmediately", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONObject;)V", "GetSendImmediately_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONObject_Handler")]
		public override unsafe void SendImmediately (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.Events.EventGroup eventGroup, global::Org.Json.JSONObject eventData)
		{
			// Three reference arguments in Context, EventGroup, JSONObject order. All three are
			// kept alive in the finally block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (eventGroup);
				__args [2] = new JniArgumentValue (eventData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendImmediately.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Each of the three wrappers is kept alive separately, because any of them could
				// otherwise be collected while the Java call is still reading its handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventGroup);
				global::System.GC.KeepAlive (eventData);
			}
		}

		/// <summary>
		/// Returns this class's own member table, so calls made through the base class resolve
		/// methods against this Java class and not the parent's. The attributes hide it from the
		/// debugger and from IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI handle of this Java class, the same value as class_ref, to runtime code
		/// that asks a wrapper for its class reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports EventQueueManager as the managed type paired with the Java class. The runtime
		/// compares an instance's real type against it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One static table shared by every instance. It pairs the Java class name with this
		/// managed type and resolves the method names and signatures used above. It is a static
		/// initializer, so it is set before class_ref or any invocation can use it, even though it
		/// is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/events/EventQueueManager", typeof (EventQueueManager));
	}
}
