/*
 * Wraps an existing Java event-handling class so managed code can construct it and call its ten
 * instance methods through JNI. Each method takes a JSONObject, and two of them also take an int.
 * Every managed method builds a stack array of JNI arguments and invokes the Java method through
 * the shared _members table. It then converts the returned reference or boolean, and keeps the
 * arguments alive until the call returns. Each method also has a static handler getter and an n_
 * callback, which let Java calls reach overrides in managed subclasses; the callback delegate is
 * cached in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Events
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
	/// the Java class named here already exists and is bound rather than defined by this code.
	/// </summary>
	[Register ("com/evvador/android/sdk/events/EventMediator", DoNotGenerateAcw = true)]
	public class EventMediator : Java.Lang.Object
	{
		/// <summary>
		/// Shared per-type JNI metadata that resolves the Java class and caches the method IDs
		/// looked up by the __id strings below; every constructor and method call goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/events/EventMediator", typeof (EventMediator));

		/// <summary>
		/// Callback delegates, one per bound method, each created on first request by the matching
		/// handler getter and held in a static field so the delegate handed to native code stays
		/// reachable.
		/// </summary>
		static Delegate cb_computeUserAttributeChangeProperties_Lorg_json_JSONObject_;
		static Delegate cb_getChargedEventDetails_Lorg_json_JSONObject_;
		static Delegate cb_getChargedEventItemDetails_Lorg_json_JSONObject_;
		static Delegate cb_getEventName_Lorg_json_JSONObject_;
		static Delegate cb_getEventProperties_Lorg_json_JSONObject_;
		static Delegate cb_isAppLaunchedEvent_Lorg_json_JSONObject_;
		static Delegate cb_isChargedEvent_Lorg_json_JSONObject_;
		static Delegate cb_isEvent_Lorg_json_JSONObject_;
		/// <summary>
		/// The two fields ending in _I belong to methods that also take an int eventType.
		/// </summary>
		static Delegate cb_shouldDeferProcessingEvent_Lorg_json_JSONObject_I;
		static Delegate cb_shouldDropEvent_Lorg_json_JSONObject_I;

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the bound type to the runtime, which uses them
		/// to tell this class apart from managed subclasses when choosing between virtual and
		/// non-virtual Java calls.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected EventMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance; any argument may be null and is then passed to Java as a
		/// null reference.
		/// </summary>
		[Register (".ctor", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/ProfileValueHandler;Ljava/lang/Object;)V", "")]
		public unsafe EventMediator (EvvaDorInstanceConfig config, CoreMetaData coreMetaData, LocalDataStore localDataStore, ProfileValueHandler profileValueHandler, Java.Lang.Object networkRepo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor; it must match the Java constructor's parameter types
			// exactly, or the constructor lookup fails.
			const string __id = "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/ProfileValueHandler;Ljava/lang/Object;)V";

			// A non-zero handle here means Java created this object first and is now activating
			// its managed peer, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five argument slots, one per constructor parameter in descriptor order,
				// allocated on the stack for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				__args [1] = new JniArgumentValue (coreMetaData == null ? IntPtr.Zero : coreMetaData.Handle);
				__args [2] = new JniArgumentValue (localDataStore == null ? IntPtr.Zero : localDataStore.Handle);
				__args [3] = new JniArgumentValue (profileValueHandler == null ? IntPtr.Zero : profileValueHandler.Handle);
				__args [4] = new JniArgumentValue (networkRepo == null ? IntPtr.Zero : networkRepo.Handle);
				// Allocates the Java object for the runtime type, which may be a managed subclass.
				// SetHandle then takes ownership of the returned local reference before
				// FinishCreateInstance runs the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The arguments were passed only as raw handles, so each wrapper is kept reachable
				// until the JNI call returns; otherwise a collection during the call could release
				// a handle still in use.
				GC.KeepAlive (config);
				GC.KeepAlive (coreMetaData);
				GC.KeepAlive (localDataStore);
				GC.KeepAlive (profileValueHandler);
				GC.KeepAlive (networkRepo);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of ComputeUserAttributeChangeProperties; the
		/// runtime calls it when registering a managed override. It builds the callback delegate
		/// once and returns the cached one afterwards, and every other Get...Handler method follows
		/// the same pattern.
		/// </summary>
		static Delegate GetComputeUserAttributeChangeProperties_Lorg_json_JSONObject_Handler ()
		{
			if (cb_computeUserAttributeChangeProperties_Lorg_json_JSONObject_ == null)
				cb_computeUserAttributeChangeProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ComputeUserAttributeChangeProperties_Lorg_json_JSONObject_));
			return cb_computeUserAttributeChangeProperties_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point for Java calling into a managed override. Both incoming references are owned
		/// by the JNI caller, hence DoNotTransfer, and the returned map of maps is converted into a
		/// new local reference that Java receives.
		/// </summary>
		static IntPtr n_ComputeUserAttributeChangeProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, IDictionary<string, Java.Lang.Object>>.ToLocalJniHandle (__this.ComputeUserAttributeChangeProperties (jsonObject));
		}

		[Register ("computeUserAttributeChangeProperties", "(Lorg/json/JSONObject;)Ljava/util/Map;", "GetComputeUserAttributeChangeProperties_Lorg_json_JSONObject_Handler")]
		public virtual unsafe IDictionary<string, IDictionary<string, Java.Lang.Object>> ComputeUserAttributeChangeProperties (Org.Json.JSONObject jsonObject)
		{
			// Method key made of the name followed by the JNI descriptor; _members uses it to find
			// and cache the Java method ID on first use.
			const string __id = "computeUserAttributeChangeProperties.(Lorg/json/JSONObject;)Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				// Dispatches to the Java implementation; FromJniHandle with TransferLocalRef wraps
				// the returned map of maps and makes the wrapper responsible for the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JavaDictionary<string, IDictionary<string, Java.Lang.Object>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetGetChargedEventDetails_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getChargedEventDetails_Lorg_json_JSONObject_ == null)
				cb_getChargedEventDetails_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetChargedEventDetails_Lorg_json_JSONObject_));
			return cb_getChargedEventDetails_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetChargedEventDetails_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is converted to a Java map local reference, matching the
			// java.util.Map return type in the registered signature.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.GetChargedEventDetails (jsonObject));
		}

		[Register ("getChargedEventDetails", "(Lorg/json/JSONObject;)Ljava/util/Map;", "GetGetChargedEventDetails_Lorg_json_JSONObject_Handler")]
		public virtual unsafe IDictionary<string, Java.Lang.Object> GetChargedEventDetails (Org.Json.JSONObject jsonObject)
		{
			const string __id = "getChargedEventDetails.(Lorg/json/JSONObject;)Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetGetChargedEventItemDetails_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getChargedEventItemDetails_Lorg_json_JSONObject_ == null)
				cb_getChargedEventItemDetails_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetChargedEventItemDetails_Lorg_json_JSONObject_));
			return cb_getChargedEventItemDetails_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetChargedEventItemDetails_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted to a java.util.List local reference, the return type
			// named in the registered signature.
			return JavaList<IDictionary<string, Java.Lang.Object>>.ToLocalJniHandle (__this.GetChargedEventItemDetails (jsonObject));
		}

		[Register ("getChargedEventItemDetails", "(Lorg/json/JSONObject;)Ljava/util/List;", "GetGetChargedEventItemDetails_Lorg_json_JSONObject_Handler")]
		public virtual unsafe IList<IDictionary<string, Java.Lang.Object>> GetChargedEventItemDetails (Org.Json.JSONObject jsonObject)
		{
			const string __id = "getChargedEventItemDetails.(Lorg/json/JSONObject;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list of maps, taking over its local reference just as the
				// map-returning methods do.
				return JavaList<IDictionary<string, Java.Lang.Object>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetGetEventName_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getEventName_Lorg_json_JSONObject_ == null)
				cb_getEventName_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetEventName_Lorg_json_JSONObject_));
			return cb_getEventName_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetEventName_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, whose local reference is
			// returned to the caller.
			return JNIEnv.NewString (__this.GetEventName (jsonObject));
		}

		[Register ("getEventName", "(Lorg/json/JSONObject;)Ljava/lang/String;", "GetGetEventName_Lorg_json_JSONObject_Handler")]
		public virtual unsafe string GetEventName (Org.Json.JSONObject jsonObject)
		{
			const string __id = "getEventName.(Lorg/json/JSONObject;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString reads the Java string into a managed string and, given
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetGetEventProperties_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getEventProperties_Lorg_json_JSONObject_ == null)
				cb_getEventProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetEventProperties_Lorg_json_JSONObject_));
			return cb_getEventProperties_Lorg_json_JSONObject_;
		}

		static IntPtr n_GetEventProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.GetEventProperties (jsonObject));
		}

		[Register ("getEventProperties", "(Lorg/json/JSONObject;)Ljava/util/Map;", "GetGetEventProperties_Lorg_json_JSONObject_Handler")]
		public virtual unsafe IDictionary<string, Java.Lang.Object> GetEventProperties (Org.Json.JSONObject jsonObject)
		{
			const string __id = "getEventProperties.(Lorg/json/JSONObject;)Ljava/util/Map;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetIsAppLaunchedEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_isAppLaunchedEvent_Lorg_json_JSONObject_ == null)
				cb_isAppLaunchedEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsAppLaunchedEvent_Lorg_json_JSONObject_));
			return cb_isAppLaunchedEvent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Boolean results need no reference handling: the managed value is returned to Java
		/// directly.
		/// </summary>
		static bool n_IsAppLaunchedEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return __this.IsAppLaunchedEvent (jsonObject);
		}

		[Register ("isAppLaunchedEvent", "(Lorg/json/JSONObject;)Z", "GetIsAppLaunchedEvent_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool IsAppLaunchedEvent (Org.Json.JSONObject jsonObject)
		{
			const string __id = "isAppLaunchedEvent.(Lorg/json/JSONObject;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				// The result comes back as a primitive, so unlike the object-returning methods
				// nothing has to be wrapped or released.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetIsChargedEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_isChargedEvent_Lorg_json_JSONObject_ == null)
				cb_isChargedEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsChargedEvent_Lorg_json_JSONObject_));
			return cb_isChargedEvent_Lorg_json_JSONObject_;
		}

		static bool n_IsChargedEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return __this.IsChargedEvent (jsonObject);
		}

		[Register ("isChargedEvent", "(Lorg/json/JSONObject;)Z", "GetIsChargedEvent_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool IsChargedEvent (Org.Json.JSONObject jsonObject)
		{
			const string __id = "isChargedEvent.(Lorg/json/JSONObject;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetIsEvent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_isEvent_Lorg_json_JSONObject_ == null)
				cb_isEvent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsEvent_Lorg_json_JSONObject_));
			return cb_isEvent_Lorg_json_JSONObject_;
		}

		static bool n_IsEvent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return __this.IsEvent (jsonObject);
		}

		[Register ("isEvent", "(Lorg/json/JSONObject;)Z", "GetIsEvent_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool IsEvent (Org.Json.JSONObject jsonObject)
		{
			// isEvent shares the (Lorg/json/JSONObject;)Z descriptor with the two methods above;
			// only the name selects the Java method.
			const string __id = "isEvent.(Lorg/json/JSONObject;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}

		static Delegate GetShouldDeferProcessingEvent_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_shouldDeferProcessingEvent_Lorg_json_JSONObject_I == null)
				cb_shouldDeferProcessingEvent_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_Z (n_ShouldDeferProcessingEvent_Lorg_json_JSONObject_I));
			return cb_shouldDeferProcessingEvent_Lorg_json_JSONObject_I;
		}

		/// <summary>
		/// Same callback shape as the boolean callbacks above plus the int eventType, which arrives
		/// by value and is passed straight through.
		/// </summary>
		static bool n_ShouldDeferProcessingEvent_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject, int eventType)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDeferProcessingEvent (jsonObject, eventType);
		}

		[Register ("shouldDeferProcessingEvent", "(Lorg/json/JSONObject;I)Z", "GetShouldDeferProcessingEvent_Lorg_json_JSONObject_IHandler")]
		public virtual unsafe bool ShouldDeferProcessingEvent (Org.Json.JSONObject jsonObject, int eventType)
		{
			const string __id = "shouldDeferProcessingEvent.(Lorg/json/JSONObject;I)Z";
			try {
				// Two slots, the JSON object handle and then eventType as a Java int; their order
				// must follow the (Lorg/json/JSONObject;I) descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				__args [1] = new JniArgumentValue (eventType);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Only the object argument needs KeepAlive; eventType is a value copied into the
				// argument array.
				GC.KeepAlive (jsonObject);
			}
		}

		/// <summary>
		/// Same lazy, cached connector as the others, built with the two-argument boolean delegate
		/// type that ShouldDeferProcessingEvent also uses.
		/// </summary>
		static Delegate GetShouldDropEvent_Lorg_json_JSONObject_IHandler ()
		{
			if (cb_shouldDropEvent_Lorg_json_JSONObject_I == null)
				cb_shouldDropEvent_Lorg_json_JSONObject_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_Z (n_ShouldDropEvent_Lorg_json_JSONObject_I));
			return cb_shouldDropEvent_Lorg_json_JSONObject_I;
		}

		static bool n_ShouldDropEvent_Lorg_json_JSONObject_I (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject, int eventType)
		{
			var __this = Java.Lang.Object.GetObject<EventMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDropEvent (jsonObject, eventType);
		}

		[Register ("shouldDropEvent", "(Lorg/json/JSONObject;I)Z", "GetShouldDropEvent_Lorg_json_JSONObject_IHandler")]
		public virtual unsafe bool ShouldDropEvent (Org.Json.JSONObject jsonObject, int eventType)
		{
			// The descriptor matches ShouldDeferProcessingEvent and only the Java method name
			// differs, so the two calls resolve to separate method IDs.
			const string __id = "shouldDropEvent.(Lorg/json/JSONObject;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : jsonObject.Handle);
				__args [1] = new JniArgumentValue (eventType);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (jsonObject);
			}
		}
	}
}
