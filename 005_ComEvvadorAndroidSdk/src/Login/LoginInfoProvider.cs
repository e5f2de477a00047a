/*
 * Wraps a Java login-info class so managed code can construct it and call its methods through JNI,
 * and so Java can call back into managed overrides. Outgoing calls follow one path: managed
 * strings become JNI local references, they are packed into a stack-allocated argument array in
 * signature order, and the call is dispatched through the shared static _members by a
 * name-plus-signature key. The result is then converted back, and the local references are deleted
 * in a finally block. Incoming calls use the handler-getter named in each Register attribute,
 * which lazily caches a delegate over a static n_ method; that method resolves the managed peer
 * and calls its virtual member. For example, when Java calls getGUIDForIdentifier on a managed
 * subclass, n_GetGUIDForIdentifier_... converts key and identifier and runs the override. The
 * static _members and the cb_ delegate fields are the only state shared across instances.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;

namespace Com.Evvador.Android.Sdk.Login {

	/// <summary>
	/// A managed peer of a Java object. Each virtual member can be overridden in a managed
	/// subclass, and the Java-side call then reaches the override through the matching n_ callback.
	/// </summary>
	[Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	[global::Android.Runtime.Register ("com/evvador/android/sdk/login/LoginInfoProvider", DoNotGenerateAcw=true)]
	public class LoginInfoProvider : Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once and looks up method and constructor IDs by the
		/// "name.signature" keys used below. The class path here must match the Register attribute,
		/// or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/login/LoginInfoProvider", typeof (LoginInfoProvider));

		/// <summary>
		/// Raw JNI handle of the Java class, read through the same shared member lookup rather than
		/// a separate class search.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same shared member cache, so base-class invocations resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base class, paired with ThresholdType
		/// below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that owns _members, which the base class pairs with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LoginInfoProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance by calling its (Context, config) constructor; in the
		/// descriptor, L...; names an object type and V is the void return.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)V", "")]
		public unsafe LoginInfoProvider (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig config)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java instance is already bound to this peer, so
			// returning avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in the same order as the constructor signature; a null managed
				// argument is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// GetType() rather than the literal class lets a managed subclass be the type
				// instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the constructor runs, and takes
				// ownership of the returned local reference so it is released through this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments; it must follow SetHandle so
				// that this peer already carries the handle when the constructor executes.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI calls finish, so their raw
				// handles stored in __args stay valid for the whole call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Same creation path as the two-argument constructor, with a third argument passed as a
		/// plain java.lang.Object.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;)V", "")]
		public unsafe LoginInfoProvider (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig config, global::Java.Lang.Object cryptHandler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// cryptHandler goes through the same null-to-zero mapping as the other arguments.
				__args [2] = new JniArgumentValue ((cryptHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptHandler).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (config);
				// Every one of the three arguments is kept alive, matching the three raw handles
				// placed in __args.
				global::System.GC.KeepAlive (cryptHandler);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate; it stays null until the handler getter is first asked for it.
		/// </summary>
		static Delegate cb_getCachedIdentityKeysForAccount;
#pragma warning restore 0169

		/// <summary>
		/// Entry point Java uses when getCachedIdentityKeysForAccount is called on a managed
		/// subclass. It resolves the managed peer without taking ownership of the caller's
		/// reference and returns the property value as a new Java string.
		/// </summary>
		static IntPtr n_GetCachedIdentityKeysForAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CachedIdentityKeysForAccount);
		}

		/// <summary>
		/// Named in the Register attribute on the property getter; it creates the wrapped delegate
		/// on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCachedIdentityKeysForAccountHandler ()
		{
			if (cb_getCachedIdentityKeysForAccount == null)
				cb_getCachedIdentityKeysForAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCachedIdentityKeysForAccount);
			return cb_getCachedIdentityKeysForAccount;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// The getter calls the Java method virtually with no arguments, then converts the returned
		/// string reference to a managed string and releases that reference.
		/// </summary>
		public unsafe virtual global::System.String CachedIdentityKeysForAccount
		{
			[Register ("getCachedIdentityKeysForAccount", "()Ljava/lang/String;", "GetGetCachedIdentityKeysForAccountHandler")]
			get {
				const string __id = "getCachedIdentityKeysForAccount.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_getDecryptedCachedGUIDs;
#pragma warning restore 0169

		/// <summary>
		/// Java-facing callback that returns the managed DecryptedCachedGUIDs object as a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetDecryptedCachedGUIDs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DecryptedCachedGUIDs);
		}

		static Delegate GetGetDecryptedCachedGUIDsHandler ()
		{
			if (cb_getDecryptedCachedGUIDs == null)
				cb_getDecryptedCachedGUIDs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDecryptedCachedGUIDs);
			return cb_getDecryptedCachedGUIDs;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// The JSONObject result is wrapped through GetObject, which takes over the returned local
		/// reference.
		/// </summary>
		public unsafe virtual global::Org.Json.JSONObject? DecryptedCachedGUIDs
		{
			[Register ("getDecryptedCachedGUIDs", "()Lorg/json/JSONObject;", "GetGetDecryptedCachedGUIDsHandler")]
			get {
				const string __id = "getDecryptedCachedGUIDs.()Lorg/json/JSONObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_isAnonymousDevice;
#pragma warning restore 0169

		/// <summary>
		/// Callback that returns the managed IsAnonymousDevice value directly, since a boolean
		/// needs no reference conversion.
		/// </summary>
		static bool n_IsAnonymousDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAnonymousDevice;
		}

		static Delegate GetIsAnonymousDeviceHandler ()
		{
			if (cb_isAnonymousDevice == null)
				cb_isAnonymousDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnonymousDevice);
			return cb_isAnonymousDevice;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Boolean getter: the Z in the descriptor is a Java boolean, and no argument array is
		/// needed.
		/// </summary>
		public unsafe virtual bool IsAnonymousDevice
		{
			[Register ("isAnonymousDevice", "()Z", "GetIsAnonymousDeviceHandler")]
			get {
				const string __id = "isAnonymousDevice.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_isLegacyProfileLoggedIn;
#pragma warning restore 0169

		/// <summary>
		/// Callback for isLegacyProfileLoggedIn; it has the same shape as the IsAnonymousDevice
		/// callback.
		/// </summary>
		static bool n_IsLegacyProfileLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLegacyProfileLoggedIn;
		}

		static Delegate GetIsLegacyProfileLoggedInHandler ()
		{
			if (cb_isLegacyProfileLoggedIn == null)
				cb_isLegacyProfileLoggedIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLegacyProfileLoggedIn);
			return cb_isLegacyProfileLoggedIn;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Another no-argument boolean getter; it passes null for the argument array.
		/// </summary>
		public unsafe virtual bool IsLegacyProfileLoggedIn
		{
			[Register ("isLegacyProfileLoggedIn", "()Z", "GetIsLegacyProfileLoggedInHandler")]
			get {
				const string __id = "isLegacyProfileLoggedIn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_cacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Java owns the three incoming string references, so each one is read with DoNotTransfer
		/// and left for the caller to release.
		/// </summary>
		static void n_CacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_key, IntPtr native_identifier)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			__this.CacheGUIDForIdentifier (guid, key, identifier);
		}

		static Delegate GetCacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_cacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_cacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_cacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Sends three strings to the Java method of the same name; nothing is returned.
		/// </summary>
		[Register ("cacheGUIDForIdentifier", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCacheGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void CacheGUIDForIdentifier (string? guid, string? key, string? identifier)
		{
			const string __id = "cacheGUIDForIdentifier.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString makes a local reference that must be deleted; the finally block below
			// deletes all three.
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// The order guid, key, identifier matches the three String parameters in the
				// descriptor; swapping two of them would pass the wrong values without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_guid);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the references even if the Java call throws, so
				// repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_deviceIsMultiUser;
#pragma warning restore 0169

		/// <summary>
		/// Callback from Java for deviceIsMultiUser; it dispatches to the managed method, not a
		/// property.
		/// </summary>
		static bool n_DeviceIsMultiUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeviceIsMultiUser ();
		}

		static Delegate GetDeviceIsMultiUserHandler ()
		{
			if (cb_deviceIsMultiUser == null)
				cb_deviceIsMultiUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DeviceIsMultiUser);
			return cb_deviceIsMultiUser;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// A method rather than a property, but it is marshalled the same way as the boolean
		/// getters above.
		/// </summary>
		[Register ("deviceIsMultiUser", "()Z", "GetDeviceIsMultiUserHandler")]
		public unsafe virtual bool DeviceIsMultiUser ()
		{
			const string __id = "deviceIsMultiUser.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_getGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Converts both incoming strings, calls the managed GetGUIDForIdentifier, and returns its
		/// result to Java as a new string.
		/// </summary>
		static IntPtr n_GetGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_identifier)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			string identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetGUIDForIdentifier (key, identifier));
		}

		static Delegate GetGetGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_);
			return cb_getGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Sends key and identifier and returns the Java method's String result.
		/// </summary>
		[Register ("getGUIDForIdentifier", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.String? GetGUIDForIdentifier (string? key, string? identifier)
		{
			const string __id = "getGUIDForIdentifier.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_identifier);
				// The result's local reference is handed to GetString with TransferLocalRef, so
				// conversion also releases it; the finally block frees only the two argument
				// references.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_removeCachedGuidFromSharedPrefs;
#pragma warning restore 0169

		/// <summary>
		/// Callback for the no-argument removeCachedGuidFromSharedPrefs; it has no values to
		/// convert.
		/// </summary>
		static void n_RemoveCachedGuidFromSharedPrefs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCachedGuidFromSharedPrefs ();
		}

		static Delegate GetRemoveCachedGuidFromSharedPrefsHandler ()
		{
			if (cb_removeCachedGuidFromSharedPrefs == null)
				cb_removeCachedGuidFromSharedPrefs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveCachedGuidFromSharedPrefs);
			return cb_removeCachedGuidFromSharedPrefs;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// A no-argument void call; only the method key is needed.
		/// </summary>
		[Register ("removeCachedGuidFromSharedPrefs", "()V", "GetRemoveCachedGuidFromSharedPrefsHandler")]
		public unsafe virtual void RemoveCachedGuidFromSharedPrefs ()
		{
			const string __id = "removeCachedGuidFromSharedPrefs.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_removeValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Converts guid and key from Java-owned references and calls the managed override.
		/// </summary>
		static void n_RemoveValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid, IntPtr native_key)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer)!;
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveValueFromCachedGUIDForIdentifier (guid, key);
		}

		static Delegate GetRemoveValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Sends guid then key, in descriptor order, to the Java method; nothing is returned.
		/// </summary>
		[Register ("removeValueFromCachedGUIDForIdentifier", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveValueFromCachedGUIDForIdentifier_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void RemoveValueFromCachedGUIDForIdentifier (string? guid, string? key)
		{
			const string __id = "removeValueFromCachedGUIDForIdentifier.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_guid);
				__args [1] = new JniArgumentValue (native_key);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		static Delegate cb_saveIdentityKeysForAccount_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Reads the single string argument from Java and forwards it to the managed method.
		/// </summary>
		static void n_SaveIdentityKeysForAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueCommaSeparated)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string valueCommaSeparated = JNIEnv.GetString (native_valueCommaSeparated, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveIdentityKeysForAccount (valueCommaSeparated);
		}

		static Delegate GetSaveIdentityKeysForAccount_Ljava_lang_String_Handler ()
		{
			if (cb_saveIdentityKeysForAccount_Ljava_lang_String_ == null)
				cb_saveIdentityKeysForAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveIdentityKeysForAccount_Ljava_lang_String_);
			return cb_saveIdentityKeysForAccount_Ljava_lang_String_;
		}

#pragma warning disable 0649, 0169
		/// <summary>
		/// Passes one string to the Java method; valueCommaSeparated is sent exactly as given, with
		/// no splitting or joining here.
		/// </summary>
		[Register ("saveIdentityKeysForAccount", "(Ljava/lang/String;)V", "GetSaveIdentityKeysForAccount_Ljava_lang_String_Handler")]
		public unsafe virtual void SaveIdentityKeysForAccount (string? valueCommaSeparated)
		{
			const string __id = "saveIdentityKeysForAccount.(Ljava/lang/String;)V";
			IntPtr native_valueCommaSeparated = JNIEnv.NewString (valueCommaSeparated);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_valueCommaSeparated);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_valueCommaSeparated);
			}
		}
#pragma warning restore 0649, 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the one callback in this type that mixes a string with an int.
		/// </summary>
		static Delegate cb_setCachedGUIDsAndLength_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// The int arrives as a plain value, so only cachedGUIDs needs converting from a reference.
		/// </summary>
		static void n_SetCachedGUIDsAndLength_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cachedGUIDs, int cgkLength)
		{
			global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string cachedGUIDs = JNIEnv.GetString (native_cachedGUIDs, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCachedGUIDsAndLength (cachedGUIDs, cgkLength);
		}

		static Delegate GetSetCachedGUIDsAndLength_Ljava_lang_String_IHandler ()
		{
			if (cb_setCachedGUIDsAndLength_Ljava_lang_String_I == null)
				cb_setCachedGUIDsAndLength_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetCachedGUIDsAndLength_Ljava_lang_String_I);
			return cb_setCachedGUIDsAndLength_Ljava_lang_String_I;
		}

#pragma warning disable 0649, 0169
		[Register ("setCachedGUIDsAndLength", "(Ljava/lang/String;I)V", "GetSetCachedGUIDsAndLength_Ljava_lang_String_IHandler")]
		public unsafe virtual void SetCachedGUIDsAndLength (string? cachedGUIDs, int cgkLength)
		{
			const string __id = "setCachedGUIDsAndLength.(Ljava/lang/String;I)V";
			IntPtr native_cachedGUIDs = JNIEnv.NewString (cachedGUIDs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cachedGUIDs);
				// The int is stored by value in the argument slot, so it needs no reference
				// cleanup; only cachedGUIDs is deleted below.
				__args [1] = new JniArgumentValue (cgkLength);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cachedGUIDs);
			}
		}
#pragma warning restore 0649, 0169
	}
}
