/*
 * Lets managed code drive a Java session-tracking object through JNI, and lets Java calls on that
 * object reach managed overrides. Each Java method has a managed member that calls it by its
 * "name.signature" string through the shared member table `_members`. Each also has a static `n_`
 * callback, plus a handler method that builds and caches a delegate to it. The `Register`
 * attributes name these handlers, which the runtime uses to route Java calls back to managed code.
 * The four-argument constructor creates the Java object itself, while the `IntPtr` constructor
 * wraps an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk {
	[global::Android.Runtime.Register ("com/evvador/android/sdk/SessionManager", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public class SessionManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per registered Java method; each stays null until its
		/// handler is first asked for, then is reused on every later request.
		/// </summary>
		static Delegate? cb_getAppLastSeen;
		static Delegate? cb_setAppLastSeen_J;
		static Delegate? cb_getLastVisitTime;
		static Delegate? cb_getUserLastVisitTs;
		static Delegate? cb_checkTimeoutSession;
		static Delegate? cb_destroySession;
		static Delegate? cb_lazyCreateSession_Landroid_content_Context_;

		/// <summary>
		/// Binds the JNI class name to this managed type; every constructor and method lookup below
		/// resolves against this table by its "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/SessionManager", typeof (SessionManager));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base type this class's member table, so lookups made by `Java.Lang.Object`
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` decides whether this wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected SessionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;)V", "")]
		public unsafe SessionManager (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.CoreMetaData? coreMetaData, global::Com.Evvador.Android.Sdk.Validation.Validator? validator, global::Com.Evvador.Android.Sdk.LocalDataStore? localDataStore) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle, so a non-zero handle here means a Java
			// object is already attached, and creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Four JNI arguments live on the stack; a null managed argument is passed as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((coreMetaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreMetaData).Handle);
				__args [2] = new JniArgumentValue ((validator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validator).Handle);
				__args [3] = new JniArgumentValue ((localDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localDataStore).Handle);
				// The runtime type is passed, so a managed subclass is created as its own Java
				// type. `SetHandle` adopts the returned local reference before
				// `FinishCreateInstance` runs the Java constructor, so the wrapper is attached
				// first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the JNI call returns, so the raw
				// handles copied into the argument array stay valid throughout.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (coreMetaData);
				global::System.GC.KeepAlive (validator);
				global::System.GC.KeepAlive (localDataStore);
			}
		}

		/// <summary>
		/// Named in the getter's `Register` attribute; it builds the delegate on first use and
		/// afterwards returns the cached one.
		/// </summary>
		static Delegate GetGetAppLastSeenHandler ()
		{
			if (cb_getAppLastSeen == null)
				cb_getAppLastSeen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAppLastSeen);
			return cb_getAppLastSeen;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the Java object without taking ownership
		/// of its reference, then reads `AppLastSeen`, so a managed override of the property
		/// answers the Java call.
		/// </summary>
		static long n_GetAppLastSeen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppLastSeen;
		}

		static Delegate GetSetAppLastSeen_JHandler ()
		{
			if (cb_setAppLastSeen_J == null)
				cb_setAppLastSeen_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetAppLastSeen_J);
			return cb_setAppLastSeen_J;
		}

		/// <summary>
		/// Java's `setAppLastSeen(long)` arrives here and is forwarded to the managed setter, which
		/// may be overridden.
		/// </summary>
		static void n_SetAppLastSeen_J (IntPtr jnienv, IntPtr native__this, long appLastSeen)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppLastSeen = appLastSeen;
		}

		/// <summary>
		/// Exposes Java's `getAppLastSeen`/`setAppLastSeen` as a 64-bit value; "J" in the signature
		/// is JNI's code for long.
		/// </summary>
		public virtual unsafe long AppLastSeen {
			[global::Android.Runtime.Register ("getAppLastSeen", "()J", "GetGetAppLastSeenHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getAppLastSeen.()J", this, null);
			}
			[global::Android.Runtime.Register ("setAppLastSeen", "(J)V", "GetSetAppLastSeen_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The setter passes the value as the single long argument of "(J)V".
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppLastSeen.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Creates the `LastVisitTime` callback delegate once and caches it in
		/// `cb_getLastVisitTime`.
		/// </summary>
		static Delegate GetGetLastVisitTimeHandler ()
		{
			if (cb_getLastVisitTime == null)
				cb_getLastVisitTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastVisitTime);
			return cb_getLastVisitTime;
		}

		static int n_GetLastVisitTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastVisitTime;
		}

		/// <summary>
		/// Read-only and 32-bit ("()I"), unlike the two long timestamps in this class; there is no
		/// setter for Java to call back into.
		/// </summary>
		public virtual unsafe int LastVisitTime {
			[global::Android.Runtime.Register ("getLastVisitTime", "()I", "GetGetLastVisitTimeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLastVisitTime.()I", this, null);
			}
		}

		static Delegate GetGetUserLastVisitTsHandler ()
		{
			if (cb_getUserLastVisitTs == null)
				cb_getUserLastVisitTs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUserLastVisitTs);
			return cb_getUserLastVisitTs;
		}

		/// <summary>
		/// Forwards a Java call to `getUserLastVisitTs` into the managed property, which may be
		/// overridden.
		/// </summary>
		static long n_GetUserLastVisitTs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UserLastVisitTs;
		}

		/// <summary>
		/// Read-only 64-bit value read from Java's `getUserLastVisitTs`; the type has no setter for
		/// it.
		/// </summary>
		public virtual unsafe long UserLastVisitTs {
			[global::Android.Runtime.Register ("getUserLastVisitTs", "()J", "GetGetUserLastVisitTsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getUserLastVisitTs.()J", this, null);
			}
		}

		static Delegate GetCheckTimeoutSessionHandler ()
		{
			if (cb_checkTimeoutSession == null)
				cb_checkTimeoutSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckTimeoutSession);
			return cb_checkTimeoutSession;
		}

		/// <summary>
		/// Routes Java's `checkTimeoutSession` to the managed method, so a subclass override runs
		/// when Java calls it.
		/// </summary>
		static void n_CheckTimeoutSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckTimeoutSession ();
		}

		/// <summary>
		/// Invokes the Java method with no arguments; all of the timeout logic lives on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.Register ("checkTimeoutSession", "()V", "GetCheckTimeoutSessionHandler")]
		public virtual unsafe void CheckTimeoutSession ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkTimeoutSession.()V", this, null);
		}

		static Delegate GetDestroySessionHandler ()
		{
			if (cb_destroySession == null)
				cb_destroySession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroySession);
			return cb_destroySession;
		}

		/// <summary>
		/// Routes Java's `destroySession` to the managed method in the same way as the other
		/// callbacks.
		/// </summary>
		static void n_DestroySession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroySession ();
		}

		/// <summary>
		/// Invokes Java's no-argument `destroySession`, passing a null argument pointer.
		/// </summary>
		[global::Android.Runtime.Register ("destroySession", "()V", "GetDestroySessionHandler")]
		public virtual unsafe void DestroySession ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("destroySession.()V", this, null);
		}

		static Delegate GetLazyCreateSession_Landroid_content_Context_Handler ()
		{
			if (cb_lazyCreateSession_Landroid_content_Context_ == null)
				cb_lazyCreateSession_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LazyCreateSession_Landroid_content_Context_);
			return cb_lazyCreateSession_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts both the target object and the context reference into managed wrappers without
		/// taking ownership of either, then dispatches to the possibly overridden managed method.
		/// </summary>
		static void n_LazyCreateSession_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Evvador.Android.Sdk.SessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.SessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			__this.LazyCreateSession (context);
		}

		[global::Android.Runtime.Register ("lazyCreateSession", "(Landroid/content/Context;)V", "GetLazyCreateSession_Landroid_content_Context_Handler")]
		public virtual unsafe void LazyCreateSession (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("lazyCreateSession.(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the JNI call completes, because only its
				// raw handle was placed in the argument array.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
