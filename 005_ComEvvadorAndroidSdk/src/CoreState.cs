/*
 * Wraps a Java object of the bound SDK class so managed code can read and replace the shared SDK
 * parts it holds, such as configuration, context, managers, controllers, caches and stores. Each
 * property accessor forwards to the matching Java getter or setter through the single static
 * _members table. That table finds the Java method by a "name.signature" key and converts between
 * JNI handles and managed peers. Beside each accessor sit a cached static delegate, a factory that
 * builds it, and an n_ callback; together they let Java call into a managed subclass that
 * overrides the property. All instance state lives in the Java object, and the managed side keeps
 * only static caches.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evvador.Android.Sdk.Cryption;
using Com.Evvador.Android.Sdk.DB;
using Com.Evvador.Android.Sdk.Events;
using Com.Evvador.Android.Sdk.Inapp;
using Com.Evvador.Android.Sdk.Inapp.Evaluation;
using Com.Evvador.Android.Sdk.Inapp.Store.Preference;
using Com.Evvador.Android.Sdk.Login;
using Com.Evvador.Android.Sdk.Network;
using Com.Evvador.Android.Sdk.Product_config;
using Com.Evvador.Android.Sdk.Pushnotification;
using Com.Evvador.Android.Sdk.Task;
using Com.Evvador.Android.Sdk.Validation;
using Com.Evvador.Android.Sdk.Variables;

namespace Com.Evvador.Android.Sdk
{
    /// <summary>
    /// Binds this managed type to the existing Java class at the same path. DoNotGenerateAcw tells
    /// the build not to emit a Java wrapper class, because the Java class already comes from the
    /// bound library and the managed side only calls into it.
    /// </summary>
    [Register("com/evvador/android/sdk/CoreState", DoNotGenerateAcw = true)]
    public class CoreState : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle of the bound Java class, read from _members, so other binding code
        /// in the assembly can pass the class reference to JNI calls. It depends on the static
        /// _members field at the bottom of the class, which the static initializer sets before any
        /// static member is used.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class calls resolve
		/// methods against this Java class and not a parent's. The two attributes only hide the
		/// member from debugger views and code completion; they do not change behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding level's Java class handle to the Java.Lang.Object base. It is taken
		/// from the same _members table as JniPeerMembers, so the class handle and the member table
		/// always refer to the same Java class.
		/// </summary>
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

		/// <summary>
		/// The only constructor: the runtime calls it to wrap a Java CoreState that already exists,
		/// passing its JNI handle and whether the new wrapper takes ownership of that reference. No
		/// public constructor is declared, so managed code cannot create a fresh Java instance
		/// through this class and obtains instances from other Java calls.
		/// </summary>
		protected CoreState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java's getActivityLifeCycleManager callback. It stays null until the
		/// runtime first asks for the handler, then holds the same delegate for every later
		/// request; because a static field references it, the delegate is not collected while
		/// native code may still call it.
		/// </summary>
		static Delegate? cb_getActivityLifeCycleManager;
		/// <summary>
		/// Named in the Register attribute on the getter below; the runtime calls it when it
		/// registers native methods for a managed subclass of CoreState. It builds the delegate on
		/// the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetActivityLifeCycleManagerHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetActivityLifeCycleManager so a managed
			// exception thrown inside it is caught and passed back to Java instead of unwinding
			// through the native frame. The Func shape matches the JNI call: environment pointer,
			// receiver handle, returned handle.
			if (cb_getActivityLifeCycleManager == null)
				cb_getActivityLifeCycleManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivityLifeCycleManager);
			return cb_getActivityLifeCycleManager;
		}

		/// <summary>
		/// Entry point Java uses when it calls getActivityLifeCycleManager on an object backed by a
		/// managed subclass. It finds the managed peer for the receiver handle and reads the
		/// property through it, so an override in that subclass supplies the value.
		/// </summary>
		static IntPtr n_GetActivityLifeCycleManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the receiver reference belongs to the Java caller's frame, so the
			// peer lookup must neither take it over nor release it.
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference that Java
			// receives as the return value; a null property yields IntPtr.Zero, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.ActivityLifeCycleManager);
		}


		/// <summary>
		/// Read-only from managed code. The Java getter is declared to return java.lang.Object, so
		/// the value arrives as a plain Java.Lang.Object and a caller must convert it to whatever
		/// concrete peer type it expects.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object? ActivityLifeCycleManager {
			// Ties this getter to the Java method name, its JNI signature (no arguments, returns
			// java.lang.Object) and the handler factory above; all three must match the Java
			// declaration for the callback path to line up.
			[Register ("getActivityLifeCycleManager", "()Ljava/lang/Object;", "GetGetActivityLifeCycleManagerHandler")]
			get {
				// The lookup key is the method name, a dot, then the JNI signature. _members
				// caches the resolved method ID under this key, so only the first call pays for
				// the JNI lookup.
				const string __id = "getActivityLifeCycleManager.()Ljava/lang/Object;";
			try {
				// Passes null for the argument list because the Java method takes none. When this
				// object's runtime type is a managed subclass instead of CoreState itself, the
				// call is made non-virtually on the CoreState Java class, so an override that
				// calls base reaches the Java code and does not loop back into managed code.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it; a null Java result gives null. If a managed peer already
				// exists for the same Java object, that peer may be returned instead of a new
				// wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached getter-callback delegate for AnalyticsManager, filled lazily by the handler below
		/// in the same way as the ActivityLifeCycleManager pair.
		/// </summary>
		static Delegate? cb_getAnalyticsManager;
		/// <summary>
		/// Returns the native-callback delegate the runtime binds to Java's getAnalyticsManager
		/// when a managed subclass overrides the AnalyticsManager getter.
		/// </summary>
		static Delegate GetGetAnalyticsManagerHandler ()
		{
			if (cb_getAnalyticsManager == null)
				cb_getAnalyticsManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsManager);
			return cb_getAnalyticsManager;
		}

		/// <summary>
		/// Java-side call into a managed override of the AnalyticsManager getter; the result goes
		/// back as a new local reference, or IntPtr.Zero when the property is null.
		/// </summary>
		static IntPtr n_GetAnalyticsManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnalyticsManager);
		}

		/// <summary>
		/// Setter counterpart: cached delegate for Java's setAnalyticsManager callback, null until
		/// its handler is first requested by the runtime.
		/// </summary>
		static Delegate? cb_setAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter delegate as an Action over three pointers (JNI environment, receiver,
		/// AnalyticsManager argument); Action fits because the Java method returns void.
		/// </summary>
		static Delegate GetSetAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_Handler ()
		{
			if (cb_setAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_ == null)
				cb_setAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_);
			return cb_setAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_;
		}

		/// <summary>
		/// Runs when Java calls setAnalyticsManager on an object whose managed type overrides the
		/// setter. It wraps both handles without taking ownership, since they belong to the Java
		/// caller, then assigns through the property so the override executes.
		/// </summary>
		static void n_SetAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_analyticsManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns null for a zero handle, so a null argument from Java reaches the
			// property setter as null even though the line carries a null-forgiving mark.
			global::Com.Evvador.Android.Sdk.AnalyticsManager? analyticsManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.AnalyticsManager> (native_analyticsManager, JniHandleOwnership.DoNotTransfer)!;
			// Assignment goes through the virtual property, so the subclass's override is the code
			// that receives the value.
			__this.AnalyticsManager = analyticsManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write view of the Java object's analytics component. Each get and each set is one
		/// JNI call and nothing is cached on the managed side, so two reads can return different
		/// peers if Java code replaced the value in between.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.AnalyticsManager? AnalyticsManager {
			[Register ("getAnalyticsManager", "()Lcom/evvador/android/sdk/AnalyticsManager;", "GetGetAnalyticsManagerHandler")]
			get {
				const string __id = "getAnalyticsManager.()Lcom/evvador/android/sdk/AnalyticsManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.AnalyticsManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Binds the setter to Java's setAnalyticsManager, which takes one AnalyticsManager and
			// returns void, together with its handler factory.
			[Register ("setAnalyticsManager", "(Lcom/evvador/android/sdk/AnalyticsManager;)V", "GetSetAnalyticsManager_Lcom_evvador_android_sdk_AnalyticsManager_Handler")]
			set {
				const string __id = "setAnalyticsManager.(Lcom/evvador/android/sdk/AnalyticsManager;)V";
				// A null value is sent as a zero handle, which Java receives as null; otherwise
				// the peer's existing JNI handle is passed as is, with no new reference created
				// for the call.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					// One-slot argument array on the stack, valid only for the duration of this
					// call, so an assignment makes no heap allocation for its arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Same virtual-or-non-virtual choice as the getter: from a managed subclass
					// the call goes straight to the CoreState Java setter.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the JNI call has returned. Without
					// it the wrapper could be finalized after its handle was read, releasing the
					// reference Java is still using.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getBaseEventQueueManager callback; there is no matching
		/// setter delegate because this property exposes no setter.
		/// </summary>
		static Delegate? cb_getBaseEventQueueManager;
		static Delegate GetGetBaseEventQueueManagerHandler ()
		{
			if (cb_getBaseEventQueueManager == null)
				cb_getBaseEventQueueManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBaseEventQueueManager);
			return cb_getBaseEventQueueManager;
		}

		/// <summary>
		/// Callback for a managed override of BaseEventQueueManager; the value read through the
		/// property is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBaseEventQueueManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BaseEventQueueManager);
		}


		/// <summary>
		/// Read-only: only a getter is bound, so managed code can obtain the event-queue component
		/// but cannot replace it through this class.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Events.BaseEventQueueManager? BaseEventQueueManager {
			[Register ("getBaseEventQueueManager", "()Lcom/evvador/android/sdk/events/BaseEventQueueManager;", "GetGetBaseEventQueueManagerHandler")]
			get {
				// Key for the getter whose JNI signature returns the events package's
				// BaseEventQueueManager.
				const string __id = "getBaseEventQueueManager.()Lcom/evvador/android/sdk/events/BaseEventQueueManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wrapped as BaseEventQueueManager, the type named in the Java signature;
				// ownership of the returned local reference moves to the peer.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Events.BaseEventQueueManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// CTLockManager has both directions bound; this delegate serves Java's getter callback.
		/// </summary>
		static Delegate? cb_getCTLockManager;
		static Delegate GetGetCTLockManagerHandler ()
		{
			if (cb_getCTLockManager == null)
				cb_getCTLockManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCTLockManager);
			return cb_getCTLockManager;
		}

		/// <summary>
		/// Reads CTLockManager through the managed peer, so a subclass override decides what Java
		/// receives.
		/// </summary>
		static IntPtr n_GetCTLockManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CTLockManager);
		}

		/// <summary>
		/// Delegate cache for Java's setCTLockManager callback, created on the first request from
		/// the runtime.
		/// </summary>
		static Delegate? cb_setCTLockManager_Lcom_evvador_android_sdk_CTLockManager_;
#pragma warning disable 0169
		static Delegate GetSetCTLockManager_Lcom_evvador_android_sdk_CTLockManager_Handler ()
		{
			if (cb_setCTLockManager_Lcom_evvador_android_sdk_CTLockManager_ == null)
				cb_setCTLockManager_Lcom_evvador_android_sdk_CTLockManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCTLockManager_Lcom_evvador_android_sdk_CTLockManager_);
			return cb_setCTLockManager_Lcom_evvador_android_sdk_CTLockManager_;
		}

		/// <summary>
		/// Wraps the Java receiver and the lock-manager argument without taking ownership, then
		/// stores the value through the overridable property.
		/// </summary>
		static void n_SetCTLockManager_Lcom_evvador_android_sdk_CTLockManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_CTLockManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.CTLockManager? cTLockManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CTLockManager> (native_CTLockManager, JniHandleOwnership.DoNotTransfer)!;
			__this.CTLockManager = cTLockManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write. The Java object holds the actual reference, so a value set here is what Java
		/// code sees from getCTLockManager, and a value Java sets is what this getter returns.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.CTLockManager? CTLockManager {
			[Register ("getCTLockManager", "()Lcom/evvador/android/sdk/CTLockManager;", "GetGetCTLockManagerHandler")]
			get {
				const string __id = "getCTLockManager.()Lcom/evvador/android/sdk/CTLockManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CTLockManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setCTLockManager", "(Lcom/evvador/android/sdk/CTLockManager;)V", "GetSetCTLockManager_Lcom_evvador_android_sdk_CTLockManager_Handler")]
			set {
				const string __id = "setCTLockManager.(Lcom/evvador/android/sdk/CTLockManager;)V";
				// Null maps to a zero handle and reaches Java as null; how setCTLockManager treats
				// null is decided on the Java side.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the lock-manager wrapper alive across the JNI call so the handle
					// passed in the argument slot stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for CTVariables, a type from the variables package.
		/// </summary>
		static Delegate? cb_getCTVariables;
		static Delegate GetGetCTVariablesHandler ()
		{
			if (cb_getCTVariables == null)
				cb_getCTVariables = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCTVariables);
			return cb_getCTVariables;
		}

		/// <summary>
		/// Native entry for a managed override of CTVariables; a null result returns to Java as a
		/// zero handle.
		/// </summary>
		static IntPtr n_GetCTVariables (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CTVariables);
		}

		/// <summary>
		/// Setter-callback cache for setCTVariables.
		/// </summary>
		static Delegate? cb_setCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_;
#pragma warning disable 0169
		static Delegate GetSetCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_Handler ()
		{
			if (cb_setCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_ == null)
				cb_setCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_);
			return cb_setCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_;
		}

		/// <summary>
		/// Java-to-managed setter path: wrap the receiver, wrap the CTVariables argument, assign
		/// through the property.
		/// </summary>
		static void n_SetCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_ (IntPtr jnienv, IntPtr native__this, IntPtr native_CTVariables)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Variables.CTVariables? cTVariables = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.CTVariables> (native_CTVariables, JniHandleOwnership.DoNotTransfer)!;
			__this.CTVariables = cTVariables;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the CTVariables instance held by the Java object; each access
		/// crosses JNI once.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Variables.CTVariables? CTVariables {
			[Register ("getCTVariables", "()Lcom/evvador/android/sdk/variables/CTVariables;", "GetGetCTVariablesHandler")]
			get {
				const string __id = "getCTVariables.()Lcom/evvador/android/sdk/variables/CTVariables;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference becomes owned by the new or reused CTVariables
				// peer.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.CTVariables> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setCTVariables", "(Lcom/evvador/android/sdk/variables/CTVariables;)V", "GetSetCTVariables_Lcom_evvador_android_sdk_variables_CTVariables_Handler")]
			set {
				const string __id = "setCTVariables.(Lcom/evvador/android/sdk/variables/CTVariables;)V";
				// Zero handle for null, otherwise the existing handle of the CTVariables peer.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the CTVariables wrapper alive until setCTVariables has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-only callback cache for CallbackManager.
		/// </summary>
		static Delegate? cb_getCallbackManager;
		static Delegate GetGetCallbackManagerHandler ()
		{
			if (cb_getCallbackManager == null)
				cb_getCallbackManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallbackManager);
			return cb_getCallbackManager;
		}

		/// <summary>
		/// Lets a managed override of CallbackManager answer Java's getCallbackManager call.
		/// </summary>
		static IntPtr n_GetCallbackManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CallbackManager);
		}


		/// <summary>
		/// Typed as BaseCallbackManager to match the Java return type. Read-only here, so the
		/// callback component can be fetched but not swapped from managed code through this class.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.BaseCallbackManager? CallbackManager {
			[Register ("getCallbackManager", "()Lcom/evvador/android/sdk/BaseCallbackManager;", "GetGetCallbackManagerHandler")]
			get {
				const string __id = "getCallbackManager.()Lcom/evvador/android/sdk/BaseCallbackManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result maps to null; otherwise the peer takes the local reference.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.BaseCallbackManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Getter-callback cache for Config.
		/// </summary>
		static Delegate? cb_getConfig;
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Returns the managed override's configuration object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}

		/// <summary>
		/// Setter-callback cache for setConfig, whose Java parameter type is EvvaDorInstanceConfig.
		/// </summary>
		static Delegate? cb_setConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler ()
		{
			if (cb_setConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ == null)
				cb_setConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_);
			return cb_setConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
		}

		/// <summary>
		/// Wraps the incoming EvvaDorInstanceConfig handle without ownership and assigns it through
		/// the overridable Config property.
		/// </summary>
		static void n_SetConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.EvvaDorInstanceConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.Config = config;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the instance configuration the Java object holds; the managed side
		/// stores no copy of it.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? Config {
			[Register ("getConfig", "()Lcom/evvador/android/sdk/EvvaDorInstanceConfig;", "GetGetConfigHandler")]
			get {
				const string __id = "getConfig.()Lcom/evvador/android/sdk/EvvaDorInstanceConfig;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.EvvaDorInstanceConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setConfig", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)V", "GetSetConfig_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler")]
			set {
				const string __id = "setConfig.(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)V";
				// Null becomes a zero handle, so Java's setConfig receives null.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the configuration wrapper reachable until the JNI call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-only callback cache for Context.
		/// </summary>
		static Delegate? cb_getContext;
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Passes a managed override's Context back to Java; a null Context goes back as
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}


		/// <summary>
		/// Read-only Android Context held by the Java object. It comes back as
		/// Android.Content.Context, or as an existing managed peer for the same Java object when
		/// one is registered.
		/// </summary>
		public virtual unsafe global::Android.Content.Context? Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Android Context peer takes ownership of the local reference returned by
				// getContext.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Getter-callback cache for ControllerManager.
		/// </summary>
		static Delegate? cb_getControllerManager;
		static Delegate GetGetControllerManagerHandler ()
		{
			if (cb_getControllerManager == null)
				cb_getControllerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetControllerManager);
			return cb_getControllerManager;
		}

		/// <summary>
		/// Native entry used when a managed subclass overrides the ControllerManager getter.
		/// </summary>
		static IntPtr n_GetControllerManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ControllerManager);
		}

		/// <summary>
		/// Setter-callback cache for setControllerManager.
		/// </summary>
		static Delegate? cb_setControllerManager_Lcom_evvador_android_sdk_ControllerManager_;
#pragma warning disable 0169
		static Delegate GetSetControllerManager_Lcom_evvador_android_sdk_ControllerManager_Handler ()
		{
			if (cb_setControllerManager_Lcom_evvador_android_sdk_ControllerManager_ == null)
				cb_setControllerManager_Lcom_evvador_android_sdk_ControllerManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetControllerManager_Lcom_evvador_android_sdk_ControllerManager_);
			return cb_setControllerManager_Lcom_evvador_android_sdk_ControllerManager_;
		}

		/// <summary>
		/// Wraps the receiver and ControllerManager argument, both owned by the Java caller, then
		/// assigns through the property.
		/// </summary>
		static void n_SetControllerManager_Lcom_evvador_android_sdk_ControllerManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_controllerManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.ControllerManager? controllerManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.ControllerManager> (native_controllerManager, JniHandleOwnership.DoNotTransfer)!;
			__this.ControllerManager = controllerManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the Java object's ControllerManager.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.ControllerManager? ControllerManager {
			[Register ("getControllerManager", "()Lcom/evvador/android/sdk/ControllerManager;", "GetGetControllerManagerHandler")]
			get {
				const string __id = "getControllerManager.()Lcom/evvador/android/sdk/ControllerManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.ControllerManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setControllerManager", "(Lcom/evvador/android/sdk/ControllerManager;)V", "GetSetControllerManager_Lcom_evvador_android_sdk_ControllerManager_Handler")]
			set {
				const string __id = "setControllerManager.(Lcom/evvador/android/sdk/ControllerManager;)V";
				// A zero handle stands for null; a non-null value is passed by its existing
				// handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ControllerManager wrapper alive for the duration of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-only callback cache for CoreMetaData.
		/// </summary>
		static Delegate? cb_getCoreMetaData;
		static Delegate GetGetCoreMetaDataHandler ()
		{
			if (cb_getCoreMetaData == null)
				cb_getCoreMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoreMetaData);
			return cb_getCoreMetaData;
		}

		/// <summary>
		/// Lets a managed override of CoreMetaData supply the object Java receives.
		/// </summary>
		static IntPtr n_GetCoreMetaData (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CoreMetaData);
		}


		/// <summary>
		/// Read-only access to the CoreMetaData held by the Java object; no setter is bound.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.CoreMetaData? CoreMetaData {
			[Register ("getCoreMetaData", "()Lcom/evvador/android/sdk/CoreMetaData;", "GetGetCoreMetaDataHandler")]
			get {
				const string __id = "getCoreMetaData.()Lcom/evvador/android/sdk/CoreMetaData;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null result maps to null; otherwise the peer owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreMetaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Getter-callback cache for CryptHandler, from the cryption package.
		/// </summary>
		static Delegate? cb_getCryptHandler;
		static Delegate GetGetCryptHandlerHandler ()
		{
			if (cb_getCryptHandler == null)
				cb_getCryptHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptHandler);
			return cb_getCryptHandler;
		}

		/// <summary>
		/// Returns a managed override's CryptHandler to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCryptHandler (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CryptHandler);
		}

		/// <summary>
		/// Setter-callback cache for setCryptHandler.
		/// </summary>
		static Delegate? cb_setCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_;
#pragma warning disable 0169
		static Delegate GetSetCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_Handler ()
		{
			if (cb_setCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_ == null)
				cb_setCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_);
			return cb_setCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_;
		}

		/// <summary>
		/// Wraps the incoming CryptHandler handle without ownership and hands it to the overridable
		/// property.
		/// </summary>
		static void n_SetCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cryptHandler)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Cryption.CryptHandler? cryptHandler = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Cryption.CryptHandler> (native_cryptHandler, JniHandleOwnership.DoNotTransfer)!;
			__this.CryptHandler = cryptHandler;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the CryptHandler held by the Java object; replacing it here
		/// replaces what Java's getCryptHandler returns.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Cryption.CryptHandler? CryptHandler {
			[Register ("getCryptHandler", "()Lcom/evvador/android/sdk/cryption/CryptHandler;", "GetGetCryptHandlerHandler")]
			get {
				const string __id = "getCryptHandler.()Lcom/evvador/android/sdk/cryption/CryptHandler;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Cryption.CryptHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setCryptHandler", "(Lcom/evvador/android/sdk/cryption/CryptHandler;)V", "GetSetCryptHandler_Lcom_evvador_android_sdk_cryption_CryptHandler_Handler")]
			set {
				const string __id = "setCryptHandler.(Lcom/evvador/android/sdk/cryption/CryptHandler;)V";
				// Null becomes a zero handle; otherwise the CryptHandler peer's handle goes into
				// the single argument slot.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the CryptHandler wrapper reachable until setCryptHandler returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for the product-config controller; no setter is bound for this
		/// property.
		/// </summary>
		static Delegate? cb_getCtProductConfigController;
		/// <summary>
		/// Marked obsolete because it refers to n_GetCtProductConfigController, which is itself
		/// obsolete; code inside an obsolete member raises no obsolete-use warning.
		/// </summary>
		[Obsolete]
		static Delegate GetGetCtProductConfigControllerHandler ()
		{
			if (cb_getCtProductConfigController == null)
				cb_getCtProductConfigController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCtProductConfigController);
			return cb_getCtProductConfigController;
		}

		/// <summary>
		/// Marked obsolete so that reading the obsolete CtProductConfigController property inside
		/// it produces no compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetCtProductConfigController (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override of the deprecated getter answer Java's call.
			return JNIEnv.ToLocalJniHandle (__this.CtProductConfigController);
		}


		/// <summary>
		/// The property carries Obsolete with the message "deprecated"; any managed caller that
		/// reads it gets a compiler warning, while the Java call is still made as for the other
		/// getters.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Com.Evvador.Android.Sdk.Product_config.CTProductConfigController? CtProductConfigController {
			[Register ("getCtProductConfigController", "()Lcom/evvador/android/sdk/product_config/CTProductConfigController;", "GetGetCtProductConfigControllerHandler")]
			get {
				const string __id = "getCtProductConfigController.()Lcom/evvador/android/sdk/product_config/CTProductConfigController;";
				try {
					// Same JNI call path as the other getters; the obsolete mark does not change
					// how the Java method is invoked.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Product_config.CTProductConfigController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter-only callback cache for DatabaseManager.
		/// </summary>
		static Delegate? cb_getDatabaseManager;
		static Delegate GetGetDatabaseManagerHandler ()
		{
			if (cb_getDatabaseManager == null)
				cb_getDatabaseManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatabaseManager);
			return cb_getDatabaseManager;
		}

		/// <summary>
		/// Returns a managed override's database manager to Java.
		/// </summary>
		static IntPtr n_GetDatabaseManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DatabaseManager);
		}


		/// <summary>
		/// Read-only, typed as BaseDatabaseManager from the db package to match the Java signature.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.DB.BaseDatabaseManager? DatabaseManager {
			[Register ("getDatabaseManager", "()Lcom/evvador/android/sdk/db/BaseDatabaseManager;", "GetGetDatabaseManagerHandler")]
			get {
				const string __id = "getDatabaseManager.()Lcom/evvador/android/sdk/db/BaseDatabaseManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The BaseDatabaseManager peer takes the returned local reference; null maps to
				// null.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.DB.BaseDatabaseManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Getter-callback cache for DeviceInfo.
		/// </summary>
		static Delegate? cb_getDeviceInfo;
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// Lets a managed override of DeviceInfo supply what Java's getDeviceInfo returns.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}

		/// <summary>
		/// Setter-callback cache for setDeviceInfo.
		/// </summary>
		static Delegate? cb_setDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetSetDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_Handler ()
		{
			if (cb_setDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_ == null)
				cb_setDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_);
			return cb_setDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_;
		}

		/// <summary>
		/// Wraps the DeviceInfo argument without ownership and assigns it through the overridable
		/// property.
		/// </summary>
		static void n_SetDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceInfo)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.DeviceInfo? deviceInfo = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.DeviceInfo> (native_deviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceInfo = deviceInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the DeviceInfo object held by the Java side.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.DeviceInfo? DeviceInfo {
			[Register ("getDeviceInfo", "()Lcom/evvador/android/sdk/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				const string __id = "getDeviceInfo.()Lcom/evvador/android/sdk/DeviceInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setDeviceInfo", "(Lcom/evvador/android/sdk/DeviceInfo;)V", "GetSetDeviceInfo_Lcom_evvador_android_sdk_DeviceInfo_Handler")]
			set {
				const string __id = "setDeviceInfo.(Lcom/evvador/android/sdk/DeviceInfo;)V";
				// Null becomes a zero handle passed to Java as null.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the DeviceInfo wrapper alive until the JNI call has finished with its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for EvaluationManager, from the inapp.evaluation package.
		/// </summary>
		static Delegate? cb_getEvaluationManager;
		static Delegate GetGetEvaluationManagerHandler ()
		{
			if (cb_getEvaluationManager == null)
				cb_getEvaluationManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvaluationManager);
			return cb_getEvaluationManager;
		}

		/// <summary>
		/// Native entry for a managed override of the EvaluationManager getter.
		/// </summary>
		static IntPtr n_GetEvaluationManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EvaluationManager);
		}

		/// <summary>
		/// Setter-callback cache for setEvaluationManager.
		/// </summary>
		static Delegate? cb_setEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_;
#pragma warning disable 0169
		static Delegate GetSetEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_Handler ()
		{
			if (cb_setEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_ == null)
				cb_setEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_);
			return cb_setEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_;
		}

		/// <summary>
		/// Wraps the receiver and the EvaluationManager argument, then assigns through the property
		/// so an override runs.
		/// </summary>
		static void n_SetEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_evaluationManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Inapp.Evaluation.EvaluationManager? evaluationManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.Evaluation.EvaluationManager> (native_evaluationManager, JniHandleOwnership.DoNotTransfer)!;
			__this.EvaluationManager = evaluationManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the EvaluationManager held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Inapp.Evaluation.EvaluationManager? EvaluationManager {
			[Register ("getEvaluationManager", "()Lcom/evvador/android/sdk/inapp/evaluation/EvaluationManager;", "GetGetEvaluationManagerHandler")]
			get {
				const string __id = "getEvaluationManager.()Lcom/evvador/android/sdk/inapp/evaluation/EvaluationManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.Evaluation.EvaluationManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setEvaluationManager", "(Lcom/evvador/android/sdk/inapp/evaluation/EvaluationManager;)V", "GetSetEvaluationManager_Lcom_evvador_android_sdk_inapp_evaluation_EvaluationManager_Handler")]
			set {
				const string __id = "setEvaluationManager.(Lcom/evvador/android/sdk/inapp/evaluation/EvaluationManager;)V";
				// Zero handle for null; otherwise the EvaluationManager peer's existing handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the EvaluationManager wrapper reachable across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for EventMediator, from the events package.
		/// </summary>
		static Delegate? cb_getEventMediator;
		static Delegate GetGetEventMediatorHandler ()
		{
			if (cb_getEventMediator == null)
				cb_getEventMediator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventMediator);
			return cb_getEventMediator;
		}

		/// <summary>
		/// Returns a managed override's EventMediator to Java as a local reference.
		/// </summary>
		static IntPtr n_GetEventMediator (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventMediator);
		}

		/// <summary>
		/// Setter-callback cache for setEventMediator.
		/// </summary>
		static Delegate? cb_setEventMediator_Lcom_evvador_android_sdk_events_EventMediator_;
#pragma warning disable 0169
		static Delegate GetSetEventMediator_Lcom_evvador_android_sdk_events_EventMediator_Handler ()
		{
			if (cb_setEventMediator_Lcom_evvador_android_sdk_events_EventMediator_ == null)
				cb_setEventMediator_Lcom_evvador_android_sdk_events_EventMediator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventMediator_Lcom_evvador_android_sdk_events_EventMediator_);
			return cb_setEventMediator_Lcom_evvador_android_sdk_events_EventMediator_;
		}

		/// <summary>
		/// Wraps the incoming EventMediator handle without ownership and assigns it through the
		/// property.
		/// </summary>
		static void n_SetEventMediator_Lcom_evvador_android_sdk_events_EventMediator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventMediator)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Events.EventMediator? eventMediator = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Events.EventMediator> (native_eventMediator, JniHandleOwnership.DoNotTransfer)!;
			__this.EventMediator = eventMediator;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the EventMediator held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Events.EventMediator? EventMediator {
			[Register ("getEventMediator", "()Lcom/evvador/android/sdk/events/EventMediator;", "GetGetEventMediatorHandler")]
			get {
				const string __id = "getEventMediator.()Lcom/evvador/android/sdk/events/EventMediator;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Events.EventMediator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setEventMediator", "(Lcom/evvador/android/sdk/events/EventMediator;)V", "GetSetEventMediator_Lcom_evvador_android_sdk_events_EventMediator_Handler")]
			set {
				const string __id = "setEventMediator.(Lcom/evvador/android/sdk/events/EventMediator;)V";
				// Null becomes a zero handle; Java's setEventMediator then receives null.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the EventMediator wrapper alive until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for ImpressionManager, from the inapp package.
		/// </summary>
		static Delegate? cb_getImpressionManager;
		static Delegate GetGetImpressionManagerHandler ()
		{
			if (cb_getImpressionManager == null)
				cb_getImpressionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImpressionManager);
			return cb_getImpressionManager;
		}

		/// <summary>
		/// Lets a managed override of ImpressionManager answer Java's getter call.
		/// </summary>
		static IntPtr n_GetImpressionManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ImpressionManager);
		}

		/// <summary>
		/// Setter-callback cache for setImpressionManager.
		/// </summary>
		static Delegate? cb_setImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_;
#pragma warning disable 0169
		static Delegate GetSetImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_Handler ()
		{
			if (cb_setImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_ == null)
				cb_setImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_);
			return cb_setImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_;
		}

		/// <summary>
		/// Wraps the ImpressionManager argument, owned by the Java caller, and assigns it through
		/// the property.
		/// </summary>
		static void n_SetImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_impressionManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Inapp.ImpressionManager? impressionManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.ImpressionManager> (native_impressionManager, JniHandleOwnership.DoNotTransfer)!;
			__this.ImpressionManager = impressionManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the ImpressionManager held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Inapp.ImpressionManager? ImpressionManager {
			[Register ("getImpressionManager", "()Lcom/evvador/android/sdk/inapp/ImpressionManager;", "GetGetImpressionManagerHandler")]
			get {
				const string __id = "getImpressionManager.()Lcom/evvador/android/sdk/inapp/ImpressionManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.ImpressionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setImpressionManager", "(Lcom/evvador/android/sdk/inapp/ImpressionManager;)V", "GetSetImpressionManager_Lcom_evvador_android_sdk_inapp_ImpressionManager_Handler")]
			set {
				const string __id = "setImpressionManager.(Lcom/evvador/android/sdk/inapp/ImpressionManager;)V";
				// Zero handle stands for null in the single argument slot.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ImpressionManager wrapper reachable while Java uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for InAppController.
		/// </summary>
		static Delegate? cb_getInAppController;
		static Delegate GetGetInAppControllerHandler ()
		{
			if (cb_getInAppController == null)
				cb_getInAppController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppController);
			return cb_getInAppController;
		}

		/// <summary>
		/// Native entry for a managed override of the InAppController getter.
		/// </summary>
		static IntPtr n_GetInAppController (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InAppController);
		}

		/// <summary>
		/// Setter-callback cache for setInAppController.
		/// </summary>
		static Delegate? cb_setInAppController_Lcom_evvador_android_sdk_inapp_InAppController_;
#pragma warning disable 0169
		static Delegate GetSetInAppController_Lcom_evvador_android_sdk_inapp_InAppController_Handler ()
		{
			if (cb_setInAppController_Lcom_evvador_android_sdk_inapp_InAppController_ == null)
				cb_setInAppController_Lcom_evvador_android_sdk_inapp_InAppController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInAppController_Lcom_evvador_android_sdk_inapp_InAppController_);
			return cb_setInAppController_Lcom_evvador_android_sdk_inapp_InAppController_;
		}

		/// <summary>
		/// Wraps the InAppController argument without ownership and stores it through the
		/// overridable property.
		/// </summary>
		static void n_SetInAppController_Lcom_evvador_android_sdk_inapp_InAppController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppController)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Inapp.InAppController? inAppController = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.InAppController> (native_inAppController, JniHandleOwnership.DoNotTransfer)!;
			__this.InAppController = inAppController;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the InAppController held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Inapp.InAppController? InAppController {
			[Register ("getInAppController", "()Lcom/evvador/android/sdk/inapp/InAppController;", "GetGetInAppControllerHandler")]
			get {
				const string __id = "getInAppController.()Lcom/evvador/android/sdk/inapp/InAppController;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.InAppController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setInAppController", "(Lcom/evvador/android/sdk/inapp/InAppController;)V", "GetSetInAppController_Lcom_evvador_android_sdk_inapp_InAppController_Handler")]
			set {
				const string __id = "setInAppController.(Lcom/evvador/android/sdk/inapp/InAppController;)V";
				// Null is sent as a zero handle; a non-null controller is sent by its existing
				// handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the InAppController wrapper alive for the duration of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for LocalDataStore.
		/// </summary>
		static Delegate? cb_getLocalDataStore;
		static Delegate GetGetLocalDataStoreHandler ()
		{
			if (cb_getLocalDataStore == null)
				cb_getLocalDataStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalDataStore);
			return cb_getLocalDataStore;
		}

		/// <summary>
		/// Returns a managed override's LocalDataStore to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetLocalDataStore (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocalDataStore);
		}

		/// <summary>
		/// Setter-callback cache for setLocalDataStore.
		/// </summary>
		static Delegate? cb_setLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_;
#pragma warning disable 0169
		static Delegate GetSetLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_Handler ()
		{
			if (cb_setLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_ == null)
				cb_setLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_);
			return cb_setLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_;
		}

		/// <summary>
		/// Wraps the LocalDataStore argument and assigns it through the property so a subclass
		/// override sees it.
		/// </summary>
		static void n_SetLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_localDataStore)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.LocalDataStore? localDataStore = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.LocalDataStore> (native_localDataStore, JniHandleOwnership.DoNotTransfer)!;
			__this.LocalDataStore = localDataStore;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the LocalDataStore held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.LocalDataStore? LocalDataStore {
			[Register ("getLocalDataStore", "()Lcom/evvador/android/sdk/LocalDataStore;", "GetGetLocalDataStoreHandler")]
			get {
				const string __id = "getLocalDataStore.()Lcom/evvador/android/sdk/LocalDataStore;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.LocalDataStore> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setLocalDataStore", "(Lcom/evvador/android/sdk/LocalDataStore;)V", "GetSetLocalDataStore_Lcom_evvador_android_sdk_LocalDataStore_Handler")]
			set {
				const string __id = "setLocalDataStore.(Lcom/evvador/android/sdk/LocalDataStore;)V";
				// Null maps to a zero handle passed to Java as null.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the LocalDataStore wrapper reachable until setLocalDataStore returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for LoginController, from the login package.
		/// </summary>
		static Delegate? cb_getLoginController;
		static Delegate GetGetLoginControllerHandler ()
		{
			if (cb_getLoginController == null)
				cb_getLoginController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoginController);
			return cb_getLoginController;
		}

		/// <summary>
		/// Lets a managed override of LoginController supply Java's return value.
		/// </summary>
		static IntPtr n_GetLoginController (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoginController);
		}

		/// <summary>
		/// Setter-callback cache for setLoginController.
		/// </summary>
		static Delegate? cb_setLoginController_Lcom_evvador_android_sdk_login_LoginController_;
#pragma warning disable 0169
		static Delegate GetSetLoginController_Lcom_evvador_android_sdk_login_LoginController_Handler ()
		{
			if (cb_setLoginController_Lcom_evvador_android_sdk_login_LoginController_ == null)
				cb_setLoginController_Lcom_evvador_android_sdk_login_LoginController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginController_Lcom_evvador_android_sdk_login_LoginController_);
			return cb_setLoginController_Lcom_evvador_android_sdk_login_LoginController_;
		}

		/// <summary>
		/// Wraps the LoginController argument without ownership, then assigns through the property.
		/// </summary>
		static void n_SetLoginController_Lcom_evvador_android_sdk_login_LoginController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginController)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Login.LoginController? loginController = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Login.LoginController> (native_loginController, JniHandleOwnership.DoNotTransfer)!;
			__this.LoginController = loginController;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the LoginController held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Login.LoginController? LoginController {
			[Register ("getLoginController", "()Lcom/evvador/android/sdk/login/LoginController;", "GetGetLoginControllerHandler")]
			get {
				const string __id = "getLoginController.()Lcom/evvador/android/sdk/login/LoginController;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Login.LoginController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setLoginController", "(Lcom/evvador/android/sdk/login/LoginController;)V", "GetSetLoginController_Lcom_evvador_android_sdk_login_LoginController_Handler")]
			set {
				const string __id = "setLoginController.(Lcom/evvador/android/sdk/login/LoginController;)V";
				// Zero handle for null; otherwise the LoginController peer's handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the LoginController wrapper alive across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for MainLooperHandler, from the task package.
		/// </summary>
		static Delegate? cb_getMainLooperHandler;
		static Delegate GetGetMainLooperHandlerHandler ()
		{
			if (cb_getMainLooperHandler == null)
				cb_getMainLooperHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainLooperHandler);
			return cb_getMainLooperHandler;
		}

		/// <summary>
		/// Returns a managed override's MainLooperHandler to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMainLooperHandler (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MainLooperHandler);
		}

		/// <summary>
		/// Setter-callback cache for setMainLooperHandler.
		/// </summary>
		static Delegate? cb_setMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_;
#pragma warning disable 0169
		static Delegate GetSetMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_Handler ()
		{
			if (cb_setMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_ == null)
				cb_setMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_);
			return cb_setMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_;
		}

		/// <summary>
		/// Wraps the MainLooperHandler argument, owned by the Java caller, and assigns it through
		/// the property.
		/// </summary>
		static void n_SetMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mainLooperHandler)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Task.MainLooperHandler? mainLooperHandler = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.MainLooperHandler> (native_mainLooperHandler, JniHandleOwnership.DoNotTransfer)!;
			__this.MainLooperHandler = mainLooperHandler;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the MainLooperHandler held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Task.MainLooperHandler? MainLooperHandler {
			[Register ("getMainLooperHandler", "()Lcom/evvador/android/sdk/task/MainLooperHandler;", "GetGetMainLooperHandlerHandler")]
			get {
				const string __id = "getMainLooperHandler.()Lcom/evvador/android/sdk/task/MainLooperHandler;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.MainLooperHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setMainLooperHandler", "(Lcom/evvador/android/sdk/task/MainLooperHandler;)V", "GetSetMainLooperHandler_Lcom_evvador_android_sdk_task_MainLooperHandler_Handler")]
			set {
				const string __id = "setMainLooperHandler.(Lcom/evvador/android/sdk/task/MainLooperHandler;)V";
				// Unlike the other setters, the value is cast to Java.Lang.Object before Handle is
				// read, so the handle comes from the Java.Lang.Object member; null still maps to a
				// zero handle.
				IntPtr native_value = value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The extra parentheses around native_value have no effect; the slot holds the
					// same handle as in the other setters.
					__args [0] = new JniArgumentValue ((native_value));
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the MainLooperHandler wrapper reachable until the JNI call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-only callback cache for NetworkManager.
		/// </summary>
		static Delegate? cb_getNetworkManager;
		static Delegate GetGetNetworkManagerHandler ()
		{
			if (cb_getNetworkManager == null)
				cb_getNetworkManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNetworkManager);
			return cb_getNetworkManager;
		}

		/// <summary>
		/// Lets a managed override of NetworkManager answer Java's getNetworkManager call.
		/// </summary>
		static IntPtr n_GetNetworkManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NetworkManager);
		}


		/// <summary>
		/// Read-only, typed as BaseNetworkManager from the network package to match the Java return
		/// type; no setter is bound.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Network.BaseNetworkManager? NetworkManager {
			[Register ("getNetworkManager", "()Lcom/evvador/android/sdk/network/BaseNetworkManager;", "GetGetNetworkManagerHandler")]
			get {
				const string __id = "getNetworkManager.()Lcom/evvador/android/sdk/network/BaseNetworkManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The BaseNetworkManager peer takes ownership of the returned local reference;
				// null maps to null.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Network.BaseNetworkManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Getter-callback cache for Parser, from the variables package.
		/// </summary>
		static Delegate? cb_getParser;
		static Delegate GetGetParserHandler ()
		{
			if (cb_getParser == null)
				cb_getParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParser);
			return cb_getParser;
		}

		/// <summary>
		/// Native entry for a managed override of the Parser getter.
		/// </summary>
		static IntPtr n_GetParser (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parser);
		}

		/// <summary>
		/// Setter-callback cache for setParser.
		/// </summary>
		static Delegate? cb_setParser_Lcom_evvador_android_sdk_variables_Parser_;
#pragma warning disable 0169
		static Delegate GetSetParser_Lcom_evvador_android_sdk_variables_Parser_Handler ()
		{
			if (cb_setParser_Lcom_evvador_android_sdk_variables_Parser_ == null)
				cb_setParser_Lcom_evvador_android_sdk_variables_Parser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParser_Lcom_evvador_android_sdk_variables_Parser_);
			return cb_setParser_Lcom_evvador_android_sdk_variables_Parser_;
		}

		/// <summary>
		/// Wraps the Parser argument without ownership and assigns it through the property.
		/// </summary>
		static void n_SetParser_Lcom_evvador_android_sdk_variables_Parser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parser)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Variables.Parser? parser = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.Parser> (native_parser, JniHandleOwnership.DoNotTransfer)!;
			__this.Parser = parser;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the Parser held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Variables.Parser? Parser {
			[Register ("getParser", "()Lcom/evvador/android/sdk/variables/Parser;", "GetGetParserHandler")]
			get {
				const string __id = "getParser.()Lcom/evvador/android/sdk/variables/Parser;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.Parser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setParser", "(Lcom/evvador/android/sdk/variables/Parser;)V", "GetSetParser_Lcom_evvador_android_sdk_variables_Parser_Handler")]
			set {
				const string __id = "setParser.(Lcom/evvador/android/sdk/variables/Parser;)V";
				// Null becomes a zero handle in the argument slot.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Parser wrapper alive until setParser has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for PushProviders, from the pushnotification package.
		/// </summary>
		static Delegate? cb_getPushProviders;
		static Delegate GetGetPushProvidersHandler ()
		{
			if (cb_getPushProviders == null)
				cb_getPushProviders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushProviders);
			return cb_getPushProviders;
		}

		/// <summary>
		/// Returns a managed override's PushProviders to Java.
		/// </summary>
		static IntPtr n_GetPushProviders (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushProviders);
		}

		/// <summary>
		/// Setter-callback cache for setPushProviders.
		/// </summary>
		static Delegate? cb_setPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_;
#pragma warning disable 0169
		static Delegate GetSetPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_Handler ()
		{
			if (cb_setPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_ == null)
				cb_setPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_);
			return cb_setPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_;
		}

		/// <summary>
		/// Wraps the PushProviders argument and assigns it through the overridable property.
		/// </summary>
		static void n_SetPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushProviders)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders? pushProviders = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (native_pushProviders, JniHandleOwnership.DoNotTransfer)!;
			__this.PushProviders = pushProviders;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the PushProviders object held by the Java side.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Pushnotification.PushProviders? PushProviders {
			[Register ("getPushProviders", "()Lcom/evvador/android/sdk/pushnotification/PushProviders;", "GetGetPushProvidersHandler")]
			get {
				const string __id = "getPushProviders.()Lcom/evvador/android/sdk/pushnotification/PushProviders;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Pushnotification.PushProviders> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setPushProviders", "(Lcom/evvador/android/sdk/pushnotification/PushProviders;)V", "GetSetPushProviders_Lcom_evvador_android_sdk_pushnotification_PushProviders_Handler")]
			set {
				const string __id = "setPushProviders.(Lcom/evvador/android/sdk/pushnotification/PushProviders;)V";
				// Zero handle for null; otherwise the PushProviders peer's existing handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the PushProviders wrapper reachable across the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for SessionManager.
		/// </summary>
		static Delegate? cb_getSessionManager;
		static Delegate GetGetSessionManagerHandler ()
		{
			if (cb_getSessionManager == null)
				cb_getSessionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionManager);
			return cb_getSessionManager;
		}

		/// <summary>
		/// Lets a managed override of SessionManager supply Java's return value.
		/// </summary>
		static IntPtr n_GetSessionManager (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionManager);
		}

		/// <summary>
		/// Setter-callback cache for setSessionManager.
		/// </summary>
		static Delegate? cb_setSessionManager_Lcom_evvador_android_sdk_SessionManager_;
#pragma warning disable 0169
		static Delegate GetSetSessionManager_Lcom_evvador_android_sdk_SessionManager_Handler ()
		{
			if (cb_setSessionManager_Lcom_evvador_android_sdk_SessionManager_ == null)
				cb_setSessionManager_Lcom_evvador_android_sdk_SessionManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionManager_Lcom_evvador_android_sdk_SessionManager_);
			return cb_setSessionManager_Lcom_evvador_android_sdk_SessionManager_;
		}

		/// <summary>
		/// Wraps the SessionManager argument without ownership, then assigns it through the
		/// property.
		/// </summary>
		static void n_SetSessionManager_Lcom_evvador_android_sdk_SessionManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionManager)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.SessionManager? sessionManager = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.SessionManager> (native_sessionManager, JniHandleOwnership.DoNotTransfer)!;
			__this.SessionManager = sessionManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the SessionManager held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.SessionManager? SessionManager {
			[Register ("getSessionManager", "()Lcom/evvador/android/sdk/SessionManager;", "GetGetSessionManagerHandler")]
			get {
				const string __id = "getSessionManager.()Lcom/evvador/android/sdk/SessionManager;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.SessionManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setSessionManager", "(Lcom/evvador/android/sdk/SessionManager;)V", "GetSetSessionManager_Lcom_evvador_android_sdk_SessionManager_Handler")]
			set {
				const string __id = "setSessionManager.(Lcom/evvador/android/sdk/SessionManager;)V";
				// Null maps to a zero handle passed to Java as null.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the SessionManager wrapper alive until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for StoreRegistry, from the inapp.store.preference package.
		/// </summary>
		static Delegate? cb_getStoreRegistry;
		static Delegate GetGetStoreRegistryHandler ()
		{
			if (cb_getStoreRegistry == null)
				cb_getStoreRegistry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoreRegistry);
			return cb_getStoreRegistry;
		}

		/// <summary>
		/// Native entry for a managed override of the StoreRegistry getter.
		/// </summary>
		static IntPtr n_GetStoreRegistry (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StoreRegistry);
		}

		/// <summary>
		/// Setter-callback cache for setStoreRegistry.
		/// </summary>
		static Delegate? cb_setStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_;
#pragma warning disable 0169
		static Delegate GetSetStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_Handler ()
		{
			if (cb_setStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_ == null)
				cb_setStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_);
			return cb_setStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_;
		}

		/// <summary>
		/// Wraps the StoreRegistry argument, owned by the Java caller, and assigns it through the
		/// property.
		/// </summary>
		static void n_SetStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storeRegistry)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Inapp.Store.Preference.StoreRegistry? storeRegistry = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.Store.Preference.StoreRegistry> (native_storeRegistry, JniHandleOwnership.DoNotTransfer)!;
			__this.StoreRegistry = storeRegistry;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the StoreRegistry held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Inapp.Store.Preference.StoreRegistry? StoreRegistry {
			[Register ("getStoreRegistry", "()Lcom/evvador/android/sdk/inapp/store/preference/StoreRegistry;", "GetGetStoreRegistryHandler")]
			get {
				const string __id = "getStoreRegistry.()Lcom/evvador/android/sdk/inapp/store/preference/StoreRegistry;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Inapp.Store.Preference.StoreRegistry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setStoreRegistry", "(Lcom/evvador/android/sdk/inapp/store/preference/StoreRegistry;)V", "GetSetStoreRegistry_Lcom_evvador_android_sdk_inapp_store_preference_StoreRegistry_Handler")]
			set {
				const string __id = "setStoreRegistry.(Lcom/evvador/android/sdk/inapp/store/preference/StoreRegistry;)V";
				// Zero handle for null; otherwise the StoreRegistry peer's handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the StoreRegistry wrapper reachable while Java uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for ValidationResultStack, from the validation package.
		/// </summary>
		static Delegate? cb_getValidationResultStack;
		static Delegate GetGetValidationResultStackHandler ()
		{
			if (cb_getValidationResultStack == null)
				cb_getValidationResultStack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidationResultStack);
			return cb_getValidationResultStack;
		}

		/// <summary>
		/// Returns a managed override's ValidationResultStack to Java as a local reference.
		/// </summary>
		static IntPtr n_GetValidationResultStack (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValidationResultStack);
		}

		/// <summary>
		/// Setter-callback cache for setValidationResultStack.
		/// </summary>
		static Delegate? cb_setValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_;
#pragma warning disable 0169
		static Delegate GetSetValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_Handler ()
		{
			if (cb_setValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_ == null)
				cb_setValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_);
			return cb_setValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_;
		}

		/// <summary>
		/// Wraps the ValidationResultStack argument without ownership and assigns it through the
		/// overridable property.
		/// </summary>
		static void n_SetValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_validationResultStack)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Validation.ValidationResultStack? validationResultStack = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Validation.ValidationResultStack> (native_validationResultStack, JniHandleOwnership.DoNotTransfer)!;
			__this.ValidationResultStack = validationResultStack;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the ValidationResultStack held by the Java object.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Validation.ValidationResultStack? ValidationResultStack {
			[Register ("getValidationResultStack", "()Lcom/evvador/android/sdk/validation/ValidationResultStack;", "GetGetValidationResultStackHandler")]
			get {
				const string __id = "getValidationResultStack.()Lcom/evvador/android/sdk/validation/ValidationResultStack;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Validation.ValidationResultStack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setValidationResultStack", "(Lcom/evvador/android/sdk/validation/ValidationResultStack;)V", "GetSetValidationResultStack_Lcom_evvador_android_sdk_validation_ValidationResultStack_Handler")]
			set {
				const string __id = "setValidationResultStack.(Lcom/evvador/android/sdk/validation/ValidationResultStack;)V";
				// Null becomes a zero handle; a non-null value is passed by its existing handle.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ValidationResultStack wrapper alive for the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter-callback cache for VarCache, from the variables package.
		/// </summary>
		static Delegate? cb_getVarCache;
		static Delegate GetGetVarCacheHandler ()
		{
			if (cb_getVarCache == null)
				cb_getVarCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVarCache);
			return cb_getVarCache;
		}

		/// <summary>
		/// Lets a managed override of VarCache answer Java's getVarCache call.
		/// </summary>
		static IntPtr n_GetVarCache (IntPtr jnienv, IntPtr native__this)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VarCache);
		}

		/// <summary>
		/// Setter-callback cache for setVarCache.
		/// </summary>
		static Delegate? cb_setVarCache_Lcom_evvador_android_sdk_variables_VarCache_;
#pragma warning disable 0169
		static Delegate GetSetVarCache_Lcom_evvador_android_sdk_variables_VarCache_Handler ()
		{
			if (cb_setVarCache_Lcom_evvador_android_sdk_variables_VarCache_ == null)
				cb_setVarCache_Lcom_evvador_android_sdk_variables_VarCache_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVarCache_Lcom_evvador_android_sdk_variables_VarCache_);
			return cb_setVarCache_Lcom_evvador_android_sdk_variables_VarCache_;
		}

		/// <summary>
		/// Wraps the VarCache argument and assigns it through the property, so a subclass override
		/// receives it.
		/// </summary>
		static void n_SetVarCache_Lcom_evvador_android_sdk_variables_VarCache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_varCache)
		{
			CoreState __this = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.CoreState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evvador.Android.Sdk.Variables.VarCache? varCache = global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache> (native_varCache, JniHandleOwnership.DoNotTransfer)!;
			__this.VarCache = varCache;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write access to the VarCache held by the Java object; like every property here, it
		/// stores nothing on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Evvador.Android.Sdk.Variables.VarCache? VarCache {
			[Register ("getVarCache", "()Lcom/evvador/android/sdk/variables/VarCache;", "GetGetVarCacheHandler")]
			get {
				const string __id = "getVarCache.()Lcom/evvador/android/sdk/variables/VarCache;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			[Register ("setVarCache", "(Lcom/evvador/android/sdk/variables/VarCache;)V", "GetSetVarCache_Lcom_evvador_android_sdk_variables_VarCache_Handler")]
			set {
				const string __id = "setVarCache.(Lcom/evvador/android/sdk/variables/VarCache;)V";
				// Zero handle for null; otherwise the VarCache peer's handle in the single
				// argument slot.
				IntPtr native_value = value == null ? IntPtr.Zero : value.Handle;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the VarCache wrapper reachable until setVarCache has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The member table every accessor above uses: built once from the JNI class path and the
		/// managed type, it resolves and caches method IDs and makes the calls. Because it is
		/// static and readonly, all CoreState instances and subclasses share it, and the threshold
		/// and peer-member overrides read their values from it.
		/// </summary>
		private static  readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/CoreState", typeof (CoreState));
	}
}
