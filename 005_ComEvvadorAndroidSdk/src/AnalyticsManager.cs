/*
 * Wraps a Java analytics object so C# code can call its event, profile and notification methods,
 * and lets Java calls on managed subclasses reach C# overrides. Each public method turns its
 * arguments into JNI values, invokes the Java method with the same name and signature through the
 * shared static `_members`, and then frees any local references it created. The Java-to-C# path
 * runs through a static handler getter named in each `Register` attribute. That getter caches a
 * delegate to an `n_` method, which finds the managed peer and calls the virtual C# method.
 * Instances come only from the protected handle constructor, so each object wraps a Java object
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']"
	[global::Android.Runtime.Register ("com/clevertap/android/sdk/AnalyticsManager", DoNotGenerateAcw=true)]
	public class AnalyticsManager : global::Com.Evvador.Android.Sdk.BaseAnalyticsManager {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='addMultiValuesForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("addMultiValuesForKey", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetAddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public override unsafe void AddMultiValuesForKey (string? key, global::System.Collections.Generic.IList<string>? values)
		{
			// Creates a Java string as a JNI local reference. The `finally` block must delete it,
			// because local references stay live until the thread returns to Java, and repeated
			// calls from managed code would fill the local reference table.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// Turns the managed list into a Java list handle, which is also a local reference. It
			// is released alongside the key after the call, even if the Java side throws.
			IntPtr native_values = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (values);
			try {
				// Stack storage for the two arguments, in the order of the Java signature (key,
				// then list). It avoids a heap allocation per call and disappears when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_values);
				// The method is found by the exact name and JNI signature string. If this string
				// drifts from the Java declaration, for example by changing `ArrayList` to `List`,
				// the lookup fails at runtime with an exception and not at compile time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addMultiValuesForKey.(Ljava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Runs whether or not the Java method throws, so both local references created
				// above are always freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				// Keeps the managed list reachable until the Java call has finished, so a
				// collection cannot finalize it while its Java counterpart is still in use.
				GC.KeepAlive (values);
			}
		}
		
		
		/// <summary>
		/// Caches the callback delegate so that only one is created for this method. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable CS0169
		/// <summary>
		/// Reached through the handler name in the `Register` attribute when the runtime binds this
		/// Java method for a managed subclass. Nothing in this class calls it directly, which is
		/// why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetAddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			// Lazy creation: the first call builds the delegate and later calls return the cached
			// one. If two threads race, each may build a delegate and the last write stays, and
			// both wrap the same `n_` method.
			if (cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_addMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
		}
		
		/// <summary>
		/// Entry point for Java calls: the JNI environment, the Java `this`, and the two raw
		/// argument handles. The cast delegate type above must have this same parameter list, with
		/// void return.
		/// </summary>
		static void n_AddMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_values)
		{
			// Finds or creates the managed peer for the Java object. `DoNotTransfer` leaves
			// ownership of the incoming reference with JNI, which frees it when this native call
			// returns.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking its reference. The list is valid only
			// for the duration of this callback unless the override keeps its own copy.
			var values = global::Android.Runtime.JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# method, so a subclass override runs. The `!` only silences
			// nullable analysis: a null from Java still arrives here as null.
			__this.AddMultiValuesForKey (key!, values!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='decrementValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[Register ("decrementValue", "(Ljava/lang/String;Ljava/lang/Number;)V", "GetDecrementValue_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public override unsafe void DecrementValue (string? key, global::Java.Lang.Number? value)
		{
			// Only the key needs a new local reference; the `Number` argument already owns a
			// handle through its wrapper.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null `Number` becomes a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is lent, not duplicated, so it is not deleted
				// afterward.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Same argument order as the Java signature: the string first, then the `Number`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("decrementValue.(Ljava/lang/String;Ljava/lang/Number;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// The handle passed above belongs to `value`. Keeping `value` alive until here
				// stops finalization from releasing that handle during the Java call.
				GC.KeepAlive (value);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the decrement callback, filled on first request by the handler getter
		/// below.
		/// </summary>
		static Delegate? cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter for the decrement callback. The runtime looks it up by the name in
		/// `DecrementValue`'s `Register` attribute.
		/// </summary>
		static Delegate GetDecrementValue_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			if (cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_ == null)
				cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DecrementValue_Ljava_lang_String_Ljava_lang_Number_);
			return cb_decrementValue_Ljava_lang_String_Ljava_lang_Number_;
		}
		
		/// <summary>
		/// The Java `Number` arrives as a raw handle next to the key handle, giving the same
		/// four-pointer shape as the list method above.
		/// </summary>
		static void n_DecrementValue_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming `Number` as a managed `Java.Lang.Number` peer without taking
			// ownership of the reference.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_value, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed `DecrementValue`, which in a subclass may be overridden.
			__this.DecrementValue (key!, value!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='fetchFeatureFlags' and count(parameter)=0]"
		[Register ("fetchFeatureFlags", "()V", "GetFetchFeatureFlagsHandler")]
		public override unsafe void FetchFeatureFlags ()
		{
			// No parameters, so a null argument pointer is passed. With nothing allocated there is
			// nothing to clean up, and no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchFeatureFlags.()V", this, null);
		}
		
		
		/// <summary>
		/// Delegate cache for the parameterless fetch callback.
		/// </summary>
		static Delegate? cb_fetchFeatureFlags;
#pragma warning disable CS0169
		/// <summary>
		/// Returns a delegate typed for (env, this) with void return, matching
		/// `n_FetchFeatureFlags`.
		/// </summary>
		static Delegate GetFetchFeatureFlagsHandler ()
		{
			if (cb_fetchFeatureFlags == null)
				cb_fetchFeatureFlags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FetchFeatureFlags);
			return cb_fetchFeatureFlags;
		}
		
		/// <summary>
		/// Java calls this with only the environment and the object handle.
		/// </summary>
		static void n_FetchFeatureFlags (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer first, so that the C# override, if any, handles the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FetchFeatureFlags ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='forcePushAppLaunchedEvent' and count(parameter)=0]"
		[Register ("forcePushAppLaunchedEvent", "()V", "GetForcePushAppLaunchedEventHandler")]
		public override unsafe void ForcePushAppLaunchedEvent ()
		{
			// Parameterless call, like the fetch method, dispatched virtually on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("forcePushAppLaunchedEvent.()V", this, null);
		}
		
		
		/// <summary>
		/// Cached delegate for the forced app-launched callback.
		/// </summary>
		static Delegate? cb_forcePushAppLaunchedEvent;
#pragma warning disable CS0169
		/// <summary>
		/// Creates the delegate once, then returns the cached one on every later request.
		/// </summary>
		static Delegate GetForcePushAppLaunchedEventHandler ()
		{
			if (cb_forcePushAppLaunchedEvent == null)
				cb_forcePushAppLaunchedEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ForcePushAppLaunchedEvent);
			return cb_forcePushAppLaunchedEvent;
		}
		
		/// <summary>
		/// Java-side entry that forwards to the managed `ForcePushAppLaunchedEvent`.
		/// </summary>
		static void n_ForcePushAppLaunchedEvent (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer`: JNI still owns `native__this`, so the peer lookup must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ForcePushAppLaunchedEvent ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='incrementValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Number']]"
		[Register ("incrementValue", "(Ljava/lang/String;Ljava/lang/Number;)V", "GetIncrementValue_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public override unsafe void IncrementValue (string? key, global::Java.Lang.Number? value)
		{
			// Key string local reference for the increment call. It is freed in `finally` below.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// Lends the `Number`'s own handle, or zero for null. No new reference is made, so
				// none is deleted.
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the Java `incrementValue` overload that takes a string and a `Number`,
				// selected by the signature in the string.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("incrementValue.(Ljava/lang/String;Ljava/lang/Number;)V", this, __args);
			} finally {
				// Frees only the key reference. The value handle stays owned by its managed
				// wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Holds the `Number` wrapper alive until after the call, so its borrowed handle
				// stays valid.
				GC.KeepAlive (value);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the increment callback.
		/// </summary>
		static Delegate? cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_;
#pragma warning disable CS0169
		/// <summary>
		/// Named in `IncrementValue`'s `Register` attribute. It builds the delegate once and reuses
		/// it.
		/// </summary>
		static Delegate GetIncrementValue_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			if (cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_ == null)
				cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IncrementValue_Ljava_lang_String_Ljava_lang_Number_);
			return cb_incrementValue_Ljava_lang_String_Ljava_lang_Number_;
		}
		
		/// <summary>
		/// Receives the key and value handles from Java, converts both, then calls the managed
		/// method.
		/// </summary>
		static void n_IncrementValue_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming `Number` handle as a managed peer without taking ownership.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IncrementValue (key!, value!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushAppLaunchedEvent' and count(parameter)=0]"
		[Register ("pushAppLaunchedEvent", "()V", "GetPushAppLaunchedEventHandler")]
		public override unsafe void PushAppLaunchedEvent ()
		{
			// Parameterless virtual call into Java with no argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pushAppLaunchedEvent.()V", this, null);
		}
		
		
		/// <summary>
		/// Delegate cache for the app-launched callback.
		/// </summary>
		static Delegate? cb_pushAppLaunchedEvent;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter named in `PushAppLaunchedEvent`'s `Register` attribute.
		/// </summary>
		static Delegate GetPushAppLaunchedEventHandler ()
		{
			if (cb_pushAppLaunchedEvent == null)
				cb_pushAppLaunchedEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushAppLaunchedEvent);
			return cb_pushAppLaunchedEvent;
		}
		
		/// <summary>
		/// Java entry point that forwards to the managed `PushAppLaunchedEvent`.
		/// </summary>
		static void n_PushAppLaunchedEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushAppLaunchedEvent ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushDefineVarsEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("pushDefineVarsEvent", "(Lorg/json/JSONObject;)V", "GetPushDefineVarsEvent_Lorg_json_JSONObject_Handler")]
		public override unsafe void PushDefineVarsEvent (global::Org.Json.JSONObject? data)
		{
			// No string or collection is converted here, so there is no local reference to delete.
			// The `finally` only keeps the argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the JSON object's existing handle, or zero when `data` is null.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushDefineVarsEvent.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps `data` reachable for the whole call, since its handle was only borrowed.
				GC.KeepAlive (data);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the JSON-object callback of `PushDefineVarsEvent`.
		/// </summary>
		static Delegate? cb_pushDefineVarsEvent_Lorg_json_JSONObject_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds a delegate typed for one reference argument and void return on first use.
		/// </summary>
		static Delegate GetPushDefineVarsEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_pushDefineVarsEvent_Lorg_json_JSONObject_ == null)
				cb_pushDefineVarsEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDefineVarsEvent_Lorg_json_JSONObject_);
			return cb_pushDefineVarsEvent_Lorg_json_JSONObject_;
		}
		
		/// <summary>
		/// Java passes the JSON object as a single raw handle after the environment and `this`.
		/// </summary>
		static void n_PushDefineVarsEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming handle as an `Org.Json.JSONObject` peer without owning the
			// reference.
			var data = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.PushDefineVarsEvent (data!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushDisplayUnitClickedEventForID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushDisplayUnitClickedEventForID", "(Ljava/lang/String;)V", "GetPushDisplayUnitClickedEventForID_Ljava_lang_String_Handler")]
		public override unsafe void PushDisplayUnitClickedEventForID (string? unitID)
		{
			// Creates the unit ID string reference. It is the only local reference this method
			// owns.
			IntPtr native_unitID = global::Android.Runtime.JNIEnv.NewString (unitID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unitID);
				// Calls the Java method with a single string argument. The signature string must
				// match exactly for the lookup to succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushDisplayUnitClickedEventForID.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unitID);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the clicked-unit callback.
		/// </summary>
		static Delegate? cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter that lazily creates and caches the delegate for the clicked callback.
		/// </summary>
		static Delegate GetPushDisplayUnitClickedEventForID_Ljava_lang_String_Handler ()
		{
			if (cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_ == null)
				cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDisplayUnitClickedEventForID_Ljava_lang_String_);
			return cb_pushDisplayUnitClickedEventForID_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Receives the unit ID as a raw string handle from Java.
		/// </summary>
		static void n_PushDisplayUnitClickedEventForID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unitID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string. The local reference stays owned by JNI.
			var unitID = global::Android.Runtime.JNIEnv.GetString (native_unitID, JniHandleOwnership.DoNotTransfer);
			__this.PushDisplayUnitClickedEventForID (unitID!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushDisplayUnitViewedEventForID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushDisplayUnitViewedEventForID", "(Ljava/lang/String;)V", "GetPushDisplayUnitViewedEventForID_Ljava_lang_String_Handler")]
		public override unsafe void PushDisplayUnitViewedEventForID (string? unitID)
		{
			// Same string-argument pattern as the clicked variant, for the viewed event.
			IntPtr native_unitID = global::Android.Runtime.JNIEnv.NewString (unitID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_unitID);
				// The method name in the string selects `pushDisplayUnitViewedEventForID`.
				// Everything else matches the clicked call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushDisplayUnitViewedEventForID.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the unit ID reference after the call, whatever its outcome.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unitID);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the viewed-unit callback.
		/// </summary>
		static Delegate? cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Lazily builds the viewed-unit delegate on the runtime's first request.
		/// </summary>
		static Delegate GetPushDisplayUnitViewedEventForID_Ljava_lang_String_Handler ()
		{
			if (cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_ == null)
				cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushDisplayUnitViewedEventForID_Ljava_lang_String_);
			return cb_pushDisplayUnitViewedEventForID_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java entry that converts the unit ID and forwards it to the managed method.
		/// </summary>
		static void n_PushDisplayUnitViewedEventForID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unitID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var unitID = global::Android.Runtime.JNIEnv.GetString (native_unitID, JniHandleOwnership.DoNotTransfer);
			__this.PushDisplayUnitViewedEventForID (unitID!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("pushError", "(Ljava/lang/String;I)V", "GetPushError_Ljava_lang_String_IHandler")]
		public override unsafe void PushError (string? errorMessage, int errorCode)
		{
			// Only the message needs a local reference. The integer code is passed by value.
			IntPtr native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_errorMessage);
				// A primitive `int` goes straight into the argument slot, matching the `I` in the
				// signature, and needs no cleanup.
				__args [1] = new JniArgumentValue (errorCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushError.(Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the error callback.
		/// </summary>
		static Delegate? cb_pushError_Ljava_lang_String_I;
#pragma warning disable CS0169
		/// <summary>
		/// The cast delegate type must match `n_PushError_Ljava_lang_String_I`: two pointers, one
		/// reference handle, one `int`, void return.
		/// </summary>
		static Delegate GetPushError_Ljava_lang_String_IHandler ()
		{
			if (cb_pushError_Ljava_lang_String_I == null)
				cb_pushError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_PushError_Ljava_lang_String_I);
			return cb_pushError_Ljava_lang_String_I;
		}
		
		/// <summary>
		/// The error code arrives as a plain `int`, with no conversion needed.
		/// </summary>
		static void n_PushError_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_errorMessage, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var errorMessage = global::Android.Runtime.JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted message and the raw code to the virtual managed method.
			__this.PushError (errorMessage!, errorCode);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("pushEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void PushEvent (string? eventName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? eventActions)
		{
			// Event name string reference, deleted in `finally`.
			IntPtr native_eventName = global::Android.Runtime.JNIEnv.NewString (eventName);
			// Turns the managed dictionary into a Java map local reference. Values must already be
			// Java objects, which is why the dictionary's value type is `Java.Lang.Object`.
			IntPtr native_eventActions = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (eventActions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_eventActions);
				// Calls the Java method that takes a string and a map.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushEvent.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventName);
				// Frees the map reference created at conversion time, alongside the name
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventActions);
				// Keeps the managed dictionary alive until the Java call has returned.
				GC.KeepAlive (eventActions);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the event-push callback.
		/// </summary>
		static Delegate? cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable CS0169
		/// <summary>
		/// Named in `PushEvent`'s `Register` attribute. It builds the delegate on first use.
		/// </summary>
		static Delegate GetPushEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_pushEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PushEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_pushEvent_Ljava_lang_String_Ljava_util_Map_;
		}
		
		/// <summary>
		/// Java supplies the event name and the map as raw handles.
		/// </summary>
		static void n_PushEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventActions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventName = global::Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java map as a managed dictionary view without owning its
			// reference.
			var eventActions = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_eventActions, JniHandleOwnership.DoNotTransfer);
			__this.PushEvent (eventName!, eventActions!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushInAppNotificationStateEvent' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='com.clevertap.android.sdk.inapp.CTInAppNotification'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("pushInAppNotificationStateEvent", "(ZLcom/clevertap/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "GetPushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler")]
		public override unsafe void PushInAppNotificationStateEvent (bool clicked, global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? data, global::Android.OS.Bundle? customData)
		{
			// Every argument is a primitive or an existing wrapper handle, so no local references
			// are created and the `finally` only extends lifetimes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The `bool` fills the `Z` slot of the signature directly.
				__args [0] = new JniArgumentValue (clicked);
				// The notification wrapper's handle is read directly, with no cast, because its
				// type exposes `Handle` itself. A null gives a zero handle.
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
				// The `Bundle` handle is read through `Java.Lang.Object`. A null gives a zero
				// handle, which Java sees as null.
				__args [2] = new JniArgumentValue ((customData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customData).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushInAppNotificationStateEvent.(ZLcom/clevertap/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Both borrowed wrappers are kept alive past the call, so their handles cannot be
				// released mid-call.
				GC.KeepAlive (data);
				GC.KeepAlive (customData);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the three-argument notification-state callback.
		/// </summary>
		static Delegate? cb_pushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds a delegate whose type takes a `bool` and two reference handles, matching the `n_`
		/// method below.
		/// </summary>
		static Delegate GetPushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler ()
		{
			if (cb_pushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ == null)
				cb_pushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_PushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_);
			return cb_pushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_;
		}
		
		/// <summary>
		/// The `clicked` flag arrives as a managed `bool`. The notification and bundle arrive as
		/// raw handles.
		/// </summary>
		static void n_PushInAppNotificationStateEvent_ZLcom_clevertap_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, bool clicked, IntPtr native_data, IntPtr native_customData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.CTInAppNotification> (native_data, JniHandleOwnership.DoNotTransfer);
			// Wraps the bundle handle as a managed `Bundle` without taking ownership.
			var customData = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_customData, JniHandleOwnership.DoNotTransfer);
			// Passes all three converted values to the virtual managed method.
			__this.PushInAppNotificationStateEvent (clicked, data!, customData!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushInstallReferrer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushInstallReferrer", "(Ljava/lang/String;)V", "GetPushInstallReferrer_Ljava_lang_String_Handler")]
		public override unsafe void PushInstallReferrer (string? url)
		{
			// One-string overload of the install referrer method, separate from the three-string
			// overload below.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// The signature string selects the single-string Java overload. Without it the two
				// overloads could not be told apart.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushInstallReferrer.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the URL reference after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the single-string referrer overload. The three-string overload has
		/// its own field.
		/// </summary>
		static Delegate? cb_pushInstallReferrer_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter for the one-argument overload, named in that overload's `Register`
		/// attribute.
		/// </summary>
		static Delegate GetPushInstallReferrer_Ljava_lang_String_Handler ()
		{
			if (cb_pushInstallReferrer_Ljava_lang_String_ == null)
				cb_pushInstallReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushInstallReferrer_Ljava_lang_String_);
			return cb_pushInstallReferrer_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java entry for the one-string overload. It forwards to the matching C# overload by
		/// parameter count.
		/// </summary>
		static void n_PushInstallReferrer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.PushInstallReferrer (url!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushInstallReferrer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("pushInstallReferrer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetPushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void PushInstallReferrer (string? source, string? medium, string? campaign)
		{
			// Three separate string references are created, one per argument, and all three are
			// released in `finally`.
			IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			IntPtr native_medium = global::Android.Runtime.JNIEnv.NewString (medium);
			IntPtr native_campaign = global::Android.Runtime.JNIEnv.NewString (campaign);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_source);
				__args [1] = new JniArgumentValue (native_medium);
				__args [2] = new JniArgumentValue (native_campaign);
				// The signature with three `String` parameters selects the Java overload that
				// takes source, medium and campaign.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushInstallReferrer.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each of the three references is deleted, in creation order.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_medium);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaign);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the three-string referrer overload.
		/// </summary>
		static Delegate? cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds a delegate typed for three reference arguments, matching the `n_` method below.
		/// </summary>
		static Delegate GetPushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_pushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Receives source, medium and campaign as three raw string handles.
		/// </summary>
		static void n_PushInstallReferrer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source, IntPtr native_medium, IntPtr native_campaign)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = global::Android.Runtime.JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			var medium = global::Android.Runtime.JNIEnv.GetString (native_medium, JniHandleOwnership.DoNotTransfer);
			var campaign = global::Android.Runtime.JNIEnv.GetString (native_campaign, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument C# overload, so overload selection stays consistent with
			// the Java side.
			__this.PushInstallReferrer (source!, medium!, campaign!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushNotificationClickedEvent' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("pushNotificationClickedEvent", "(Landroid/os/Bundle;)V", "GetPushNotificationClickedEvent_Landroid_os_Bundle_Handler")]
		public override unsafe void PushNotificationClickedEvent (global::Android.OS.Bundle? extras)
		{
			// The bundle is borrowed through its wrapper handle, so the only cleanup is keeping it
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle is passed as a zero handle.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushNotificationClickedEvent.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps `extras` alive until the Java call has returned.
				GC.KeepAlive (extras);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the notification-clicked callback.
		/// </summary>
		static Delegate? cb_pushNotificationClickedEvent_Landroid_os_Bundle_;
#pragma warning disable CS0169
		/// <summary>
		/// Lazily builds the notification-clicked delegate, one reference argument and void return.
		/// </summary>
		static Delegate GetPushNotificationClickedEvent_Landroid_os_Bundle_Handler ()
		{
			if (cb_pushNotificationClickedEvent_Landroid_os_Bundle_ == null)
				cb_pushNotificationClickedEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushNotificationClickedEvent_Landroid_os_Bundle_);
			return cb_pushNotificationClickedEvent_Landroid_os_Bundle_;
		}
		
		/// <summary>
		/// Java passes the bundle as a raw handle.
		/// </summary>
		static void n_PushNotificationClickedEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the bundle handle without taking ownership. JNI frees it after the callback.
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PushNotificationClickedEvent (extras!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushNotificationViewedEvent' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("pushNotificationViewedEvent", "(Landroid/os/Bundle;)V", "GetPushNotificationViewedEvent_Landroid_os_Bundle_Handler")]
		public override unsafe void PushNotificationViewedEvent (global::Android.OS.Bundle? extras)
		{
			// Same pattern as the clicked variant: one borrowed bundle handle and no local
			// references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bundle becomes a zero handle. Otherwise the wrapper's handle is lent.
				__args [0] = new JniArgumentValue ((extras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extras).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushNotificationViewedEvent.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Extends the bundle's lifetime until after the Java call.
				GC.KeepAlive (extras);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the notification-viewed callback.
		/// </summary>
		static Delegate? cb_pushNotificationViewedEvent_Landroid_os_Bundle_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter for the viewed callback, named in `PushNotificationViewedEvent`'s
		/// `Register` attribute.
		/// </summary>
		static Delegate GetPushNotificationViewedEvent_Landroid_os_Bundle_Handler ()
		{
			if (cb_pushNotificationViewedEvent_Landroid_os_Bundle_ == null)
				cb_pushNotificationViewedEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushNotificationViewedEvent_Landroid_os_Bundle_);
			return cb_pushNotificationViewedEvent_Landroid_os_Bundle_;
		}
		
		/// <summary>
		/// Entry point that converts the bundle and forwards it to the managed method.
		/// </summary>
		static void n_PushNotificationViewedEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extras)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var extras = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_extras, JniHandleOwnership.DoNotTransfer);
			__this.PushNotificationViewedEvent (extras!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='pushProfile' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("pushProfile", "(Ljava/util/Map;)V", "GetPushProfile_Ljava_util_Map_Handler")]
		public override unsafe void PushProfile (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile)
		{
			// Converts the profile dictionary into a Java map local reference, which is deleted
			// after the call.
			IntPtr native_profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (profile);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_profile);
				// Calls the Java method that takes a single map.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pushProfile.(Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes the map reference even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_profile);
				// Keeps the managed dictionary reachable until the call has finished.
				GC.KeepAlive (profile);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the profile callback.
		/// </summary>
		static Delegate? cb_pushProfile_Ljava_util_Map_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds the profile delegate on first request and reuses it afterward.
		/// </summary>
		static Delegate GetPushProfile_Ljava_util_Map_Handler ()
		{
			if (cb_pushProfile_Ljava_util_Map_ == null)
				cb_pushProfile_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PushProfile_Ljava_util_Map_);
			return cb_pushProfile_Ljava_util_Map_;
		}
		
		/// <summary>
		/// Java passes the profile as a raw map handle.
		/// </summary>
		static void n_PushProfile_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java map as a managed dictionary without taking its reference.
			var profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_profile, JniHandleOwnership.DoNotTransfer);
			__this.PushProfile (profile!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='removeMultiValuesForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("removeMultiValuesForKey", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetRemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public override unsafe void RemoveMultiValuesForKey (string? key, global::System.Collections.Generic.IList<string>? values)
		{
			// Key reference for the remove-multi-values call. The list reference comes next.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// Converts the list to a Java list local reference, mirroring `AddMultiValuesForKey`.
			IntPtr native_values = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_values);
				// Only the method name differs from the add call. The signature takes a string and
				// an `ArrayList`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeMultiValuesForKey.(Ljava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Frees the list reference created above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				// Holds the managed list alive through the Java call.
				GC.KeepAlive (values);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the remove-multi-values callback.
		/// </summary>
		static Delegate? cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter named in `RemoveMultiValuesForKey`'s `Register` attribute.
		/// </summary>
		static Delegate GetRemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_removeMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_;
		}
		
		/// <summary>
		/// Receives key and list handles and converts each before calling the managed method.
		/// </summary>
		static void n_RemoveMultiValuesForKey_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without owning it.
			var values = global::Android.Runtime.JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMultiValuesForKey (key!, values!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='removeValueForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeValueForKey", "(Ljava/lang/String;)V", "GetRemoveValueForKey_Ljava_lang_String_Handler")]
		public override unsafe void RemoveValueForKey (string? key)
		{
			// Single key reference. It is the only allocation in this method.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// Calls the Java method with one string argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeValueForKey.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the key reference after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the remove-value callback.
		/// </summary>
		static Delegate? cb_removeValueForKey_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// Lazily builds the remove-value delegate for one reference argument.
		/// </summary>
		static Delegate GetRemoveValueForKey_Ljava_lang_String_Handler ()
		{
			if (cb_removeValueForKey_Ljava_lang_String_ == null)
				cb_removeValueForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveValueForKey_Ljava_lang_String_);
			return cb_removeValueForKey_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Java entry that reads the key string and forwards it.
		/// </summary>
		static void n_RemoveValueForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.RemoveValueForKey (key!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='sendDataEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendDataEvent", "(Lorg/json/JSONObject;)V", "GetSendDataEvent_Lorg_json_JSONObject_Handler")]
		public override unsafe void SendDataEvent (global::Org.Json.JSONObject? e)
		{
			// The JSON object is passed by its existing handle, so only a keep-alive is needed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event becomes a zero handle.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendDataEvent.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSON wrapper alive so that its borrowed handle stays valid during the
				// call.
				GC.KeepAlive (e);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the data-event callback.
		/// </summary>
		static Delegate? cb_sendDataEvent_Lorg_json_JSONObject_;
#pragma warning disable CS0169
		/// <summary>
		/// Named in `SendDataEvent`'s `Register` attribute. It builds the delegate once.
		/// </summary>
		static Delegate GetSendDataEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendDataEvent_Lorg_json_JSONObject_ == null)
				cb_sendDataEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendDataEvent_Lorg_json_JSONObject_);
			return cb_sendDataEvent_Lorg_json_JSONObject_;
		}
		
		/// <summary>
		/// Receives the JSON object as a raw handle from Java.
		/// </summary>
		static void n_SendDataEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle as a `JSONObject` peer without taking ownership.
			var e = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.SendDataEvent (e!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='sendFetchEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendFetchEvent", "(Lorg/json/JSONObject;)V", "GetSendFetchEvent_Lorg_json_JSONObject_Handler")]
		public override unsafe void SendFetchEvent (global::Org.Json.JSONObject? eventObject)
		{
			// Same borrowed-handle pattern as `SendDataEvent`.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventObject).Handle);
				// Calls the Java `sendFetchEvent` with the single JSON argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendFetchEvent.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the event object reachable until the call returns.
				GC.KeepAlive (eventObject);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the fetch-event callback.
		/// </summary>
		static Delegate? cb_sendFetchEvent_Lorg_json_JSONObject_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds the fetch-event delegate on first request.
		/// </summary>
		static Delegate GetSendFetchEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendFetchEvent_Lorg_json_JSONObject_ == null)
				cb_sendFetchEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendFetchEvent_Lorg_json_JSONObject_);
			return cb_sendFetchEvent_Lorg_json_JSONObject_;
		}
		
		/// <summary>
		/// Converts the incoming JSON handle and forwards it to the managed `SendFetchEvent`.
		/// </summary>
		static void n_SendFetchEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventObject, JniHandleOwnership.DoNotTransfer);
			__this.SendFetchEvent (eventObject!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='sendPingEvent' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendPingEvent", "(Lorg/json/JSONObject;)V", "GetSendPingEvent_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SendPingEvent (global::Org.Json.JSONObject? eventObject)
		{
			// Declared `virtual` rather than `override`, so this method first appears in this
			// class and not in `BaseAnalyticsManager`. Subclasses may still override it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventObject).Handle);
				// Calls the Java `sendPingEvent` with the borrowed JSON handle, or zero for null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendPingEvent.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSON wrapper alive through the call.
				GC.KeepAlive (eventObject);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the ping callback.
		/// </summary>
		static Delegate? cb_sendPingEvent_Lorg_json_JSONObject_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler getter for `SendPingEvent`, named in its `Register` attribute.
		/// </summary>
		static Delegate GetSendPingEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendPingEvent_Lorg_json_JSONObject_ == null)
				cb_sendPingEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendPingEvent_Lorg_json_JSONObject_);
			return cb_sendPingEvent_Lorg_json_JSONObject_;
		}
		
		/// <summary>
		/// Java entry that wraps the JSON handle and calls the virtual managed method.
		/// </summary>
		static void n_SendPingEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventObject)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventObject, JniHandleOwnership.DoNotTransfer);
			__this.SendPingEvent (eventObject!);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk']/class[@name='AnalyticsManager']/method[@name='wrapImageInterstitialContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("wrapImageInterstitialContent", "(Ljava/lang/String;)Ljava/lang/String;", "GetWrapImageInterstitialContent_Ljava_lang_String_Handler")]
		public virtual unsafe string? WrapImageInterstitialContent (string? content)
		{
			// Like `SendPingEvent`, this is a new `virtual` member. Unlike every other method
			// here, it returns a value.
			IntPtr native_content = global::Android.Runtime.JNIEnv.NewString (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_content);
				// Uses the object-returning call because the Java method returns a `String`. The
				// result comes back as a new local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("wrapImageInterstitialContent.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// `TransferLocalRef` hands the returned reference to `GetString`, which reads the
				// text and then frees that reference. Without it, each call would leave one local
				// reference behind.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument reference. The result reference was already taken over
				// above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
			}
		}
		
		
		/// <summary>
		/// Delegate cache for the callback that returns a string.
		/// </summary>
		static Delegate? cb_wrapImageInterstitialContent_Ljava_lang_String_;
#pragma warning disable CS0169
		/// <summary>
		/// The delegate type has a reference return in place of void, matching the `IntPtr` result
		/// of the `n_` method.
		/// </summary>
		static Delegate GetWrapImageInterstitialContent_Ljava_lang_String_Handler ()
		{
			if (cb_wrapImageInterstitialContent_Ljava_lang_String_ == null)
				cb_wrapImageInterstitialContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WrapImageInterstitialContent_Ljava_lang_String_);
			return cb_wrapImageInterstitialContent_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Returns a handle to Java in place of void, so the managed result must be turned back
		/// into a Java string.
		/// </summary>
		static IntPtr n_WrapImageInterstitialContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.AnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var content = global::Android.Runtime.JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, then creates a new Java string local reference as the
			// return value. Java takes ownership once this native method returns.
			return global::Android.Runtime.JNIEnv.NewString (__this.WrapImageInterstitialContent (content!));
		}
#pragma warning restore CS0169
		
		/// <summary>
		/// Hides the base class's `class_ref` with this class's own JNI class handle, taken from
		/// the shared member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Shared member table for every call above. It ties the Java class name to this managed
		/// type and is used for method lookup and invocation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/AnalyticsManager", typeof (global::Com.Evvador.Android.Sdk.AnalyticsManager));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java object reference, and `transfer` tells
		/// the base whether to take over, copy or leave that reference.
		/// </summary>
		protected AnalyticsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
