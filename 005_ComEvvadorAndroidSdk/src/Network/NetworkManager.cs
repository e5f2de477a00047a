/*
 * Wraps a Java network-manager object so .NET code can call its handshake, queue-sending,
 * queue-flushing, domain lookup and header-listener methods, and so Java can call back into
 * managed overrides of them. Most overridable members have two paths. The public managed member
 * packs its arguments into JniArgumentValue slots and invokes the Java method through the shared
 * _members table. A static n_ method, reached through a cached delegate named in the Register
 * attribute, turns incoming JNI handles back into managed objects and calls the managed virtual
 * member. Header callbacks are bridged by implementor objects held through weak references, which
 * the SentHeaders event registers with Java on demand.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Evvador.Android.Sdk.Network;

///  <summary>
///     <para>@hide</para>
///     <para>
///         <java-name> com/evvador/android/sdk/network/NetworkManager </java-name>
///     </para>
///     <para>
///         <java-name>android.content.Context context</java-name>
///         <java-name>com.evvador.android.sdk.EvvaDorInstanceConfig config</java-name>
///         <java-name>com.evvador.android.sdk.DeviceInfo deviceInfo</java-name>
///         <java-name>com.evvador.android.sdk.CoreMetaData coreMetaData</java-name>
///         <java-name>com.evvador.android.sdk.validation.ValidationResultStack validationResultStack</java-name>
///         <java-name>com.evvador.android.sdk.ControllerManager controllerManager</java-name>
///         <java-name>com.evvador.android.sdk.db.BaseDatabaseManager databaseManager</java-name>
///         <java-name>com.evvador.android.sdk.network.api.CtApi ctApi</java-name>
///         <java-name>com.evvador.android.sdk.BaseCallbackManager callbackManager</java-name>
///         <java-name>com.evvador.android.sdk.CTLockManager ctLockManager</java-name>
///         <java-name>com.evvador.android.sdk.validation.Validator validator</java-name>
///         <java-name>com.evvador.android.sdk.LocalDataStore localDataStore</java-name>
///         <java-name>com.evvador.android.sdk.cryption.CryptHandler cryptHandler</java-name>
///         <java-name>com.evvador.android.sdk.response.InAppResponse inAppResponse</java-name>
///     </para>
///     <para>
///         <kotlin-name>constructor(context: android.content.Context, config: com.evvador.android.sdk.EvvaDorInstanceConfig, deviceInfo: com.evvador.android.sdk.DeviceInfo, coreMetaData: com.evvador.android.sdk.CoreMetaData, validationResultStack: com.evvador.android.sdk.validation.ValidationResultStack, controllerManager: com.evvador.android.sdk.ControllerManager, databaseManager: com.evvador.android.sdk.db.BaseDatabaseManager, ctApi: com.evvador.android.sdk.network.api.CtApi, callbackManager: com.evvador.android.sdk.BaseCallbackManager, ctLockManager: com.evvador.android.sdk.CTLockManager, validator: com.evvador.android.sdk.validation.Validator, localDataStore: com.evvador.android.sdk.LocalDataStore, cryptHandler: com.evvador.android.sdk.cryption.CryptHandler, inAppResponse: com.evvador.android.sdk.response.InAppResponse)</kotlin-name>
///         <kotlin-name>var delayFrequency: kotlin.Int defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>val newNamespaceARPKey: kotlin.String? defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun addNetworkHeadersListener(listener: com.evvador.android.sdk.network.NetworkHeadersListener?): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun attachHeaders(attachHeadersCallback: com.evvador.android.sdk.network.NetworkHeadersListener): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun flushDBQueue(context: android.content.Context?, eventGroup: com.evvador.android.sdk.events.EventGroup, caller: kotlin.String): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun getDomain(eventGroup: com.evvador.android.sdk.events.EventGroup): kotlin.String? defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun initHandshake(eventGroup: com.evvador.android.sdk.events.EventGroup, handshakeSuccessCallback: java.lang.Runnable?): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun isNetworkOnline(context: android.content.Context): kotlin.Boolean defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun needsHandshakeForDomain(eventGroup: com.evvador.android.sdk.events.EventGroup): kotlin.Boolean defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun removeNetworkHeadersListener(listener: com.evvador.android.sdk.network.NetworkHeadersListener?): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun sendQueue(context: android.content.Context?, eventGroup: com.evvador.android.sdk.events.EventGroup, queue: org.json.JSONArray, caller: kotlin.String): kotlin.Boolean defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun setI(a: android.content.Context, i: kotlin.Long): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///         <kotlin-name>fun setJ(a: android.content.Context, j: kotlin.Long): kotlin.Unit defined in com.evvador.android.sdk.network.NetworkManager</kotlin-name>
///     </para>
/// </summary>
[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[Register("com/evvador/android/sdk/network/NetworkManager", DoNotGenerateAcw = true)]
public class NetworkManager : BaseNetworkManager
{
    /// <summary>
    /// One member table per class, keyed by the Java class path, resolves and caches the Java class
    /// and every method ID that the calls below look up by their "name.signature" strings.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/network/NetworkManager", typeof(NetworkManager));

    /// <summary>
    /// Hides the base class's class_ref so code asking this type for its Java class gets the handle
    /// of this class, not of BaseNetworkManager.
    /// </summary>
    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Routes every instance and static call in this class through this class's member table rather
    /// than the base class's table.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
    /// <summary>
    /// Gives the base machinery the Java class handle that belongs to this exact type.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    /// <summary>
    /// Gives the base machinery the managed type that the member table was built for, which is
    /// NetworkManager itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when a Java object already exists and only a managed wrapper must be attached; transfer
    /// says whether the wrapper takes over the JNI reference it is given.
    /// </summary>
    protected NetworkManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

    /// <summary>
    /// Builds a new Java object with all fourteen collaborators. Each collaborator may be null, and
    /// a null one is passed to Java as a null reference, so the Java constructor decides what a
    /// missing collaborator means.
    /// </summary>
    [Register (".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/db/BaseDatabaseManager;Lcom/evvador/android/sdk/network/api/CtApi;Lcom/evvador/android/sdk/BaseCallbackManager;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/cryption/CryptHandler;Lcom/evvador/android/sdk/response/InAppResponse;)V", "")]
    public unsafe NetworkManager (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.DeviceInfo? deviceInfo, global::Com.Evvador.Android.Sdk.CoreMetaData? coreMetaData, global::Com.Evvador.Android.Sdk.Validation.ValidationResultStack? validationResultStack, global::Com.Evvador.Android.Sdk.ControllerManager? controllerManager, global::Com.Evvador.Android.Sdk.DB.BaseDatabaseManager? baseDatabaseManager, global::Com.Evvador.Android.Sdk.Network.Api.CtApi? ctApi, global::Com.Evvador.Android.Sdk.BaseCallbackManager? callbackManager, global::Com.Evvador.Android.Sdk.CTLockManager? ctLockManager, global::Com.Evvador.Android.Sdk.Validation.Validator? validator, global::Com.Evvador.Android.Sdk.LocalDataStore? localDataStore, global::Com.Evvador.Android.Sdk.Cryption.CryptHandler? cryptHandler, global::Com.Evvador.Android.Sdk.Response.InAppResponse? inAppResponse) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Handle is already non-zero when this wrapper is being built for an object Java created
        // itself; returning then keeps a second Java object from being made.
        if (Handle != IntPtr.Zero)
            return;

        try {
            // The stack buffer holds exactly fourteen slots, one per constructor argument in
            // signature order; adding or reordering a parameter means changing the count, the
            // slots and the signature string together.
            JniArgumentValue* __args = stackalloc JniArgumentValue [14];
            // Each object argument is cast to Java.Lang.Object to read its JNI handle; a null
            // argument becomes IntPtr.Zero, which Java sees as null.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
            __args [2] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
            __args [3] = new JniArgumentValue ((coreMetaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreMetaData).Handle);
            __args [4] = new JniArgumentValue ((validationResultStack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validationResultStack).Handle);
            __args [5] = new JniArgumentValue ((controllerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerManager).Handle);
            __args [6] = new JniArgumentValue ((baseDatabaseManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseDatabaseManager).Handle);
            __args [7] = new JniArgumentValue ((ctApi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctApi).Handle);
            __args [8] = new JniArgumentValue ((callbackManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackManager).Handle);
            __args [9] = new JniArgumentValue ((ctLockManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctLockManager).Handle);
            __args [10] = new JniArgumentValue ((validator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validator).Handle);
            __args [11] = new JniArgumentValue ((localDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localDataStore).Handle);
            __args [12] = new JniArgumentValue ((cryptHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cryptHandler).Handle);
            __args [13] = new JniArgumentValue ((inAppResponse == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppResponse).Handle);
            // StartCreateInstance allocates the Java object for the runtime type of this wrapper,
            // so a managed subclass gets an instance of its own Java class rather than the plain
            // NetworkManager class.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/db/BaseDatabaseManager;Lcom/evvador/android/sdk/network/api/CtApi;Lcom/evvador/android/sdk/BaseCallbackManager;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/cryption/CryptHandler;Lcom/evvador/android/sdk/response/InAppResponse;)V", GetType (), __args);
            // The wrapper takes over the new local reference here, before the constructor
            // finishes, so the Java object is tied to this wrapper when constructor code calls
            // back into managed overrides.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same signature and arguments where
            // StartCreateInstance did not already do so, completing the two-step creation.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/db/BaseDatabaseManager;Lcom/evvador/android/sdk/network/api/CtApi;Lcom/evvador/android/sdk/BaseCallbackManager;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/validation/Validator;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/cryption/CryptHandler;Lcom/evvador/android/sdk/response/InAppResponse;)V", this, __args);
        } finally {
            // Each KeepAlive stops its argument's wrapper from being collected, and its handle
            // released, while the Java constructor may still be using it; the finally block makes
            // this hold even when construction throws.
            GC.KeepAlive (context);
            GC.KeepAlive (config);
            GC.KeepAlive (deviceInfo);
            GC.KeepAlive (coreMetaData);
            GC.KeepAlive (validationResultStack);
            GC.KeepAlive (controllerManager);
            GC.KeepAlive (baseDatabaseManager);
            GC.KeepAlive (ctApi);
            GC.KeepAlive (callbackManager);
            GC.KeepAlive (ctLockManager);
            GC.KeepAlive (validator);
            GC.KeepAlive (localDataStore);
            GC.KeepAlive (cryptHandler);
            GC.KeepAlive (inAppResponse);
        }
    }

    /// <summary>
    /// Read-only here: the getter overrides the base property and forwards to Java
    /// getDelayFrequency, and no managed setter is exposed in this class.
    /// </summary>
    public override unsafe int DelayFrequency {
        [Register ("getDelayFrequency", "()I", "GetGetDelayFrequencyHandler")]
        get {
            const string __id = "getDelayFrequency.()I";

            // The virtual invoke calls the Java method virtually when this object is exactly
            // NetworkManager, and nonvirtually for a managed subclass, so an override that reads
            // base.DelayFrequency reaches Java instead of looping back through
            // n_GetDelayFrequency.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed path of getDelayFrequency; it starts null and is
    /// filled on the first request for the handler.
    /// </summary>
    static Delegate? cb_getDelayFrequency;
#pragma warning disable CS0169
    /// <summary>
    /// Named in the Register attribute, so the runtime calls it when binding a managed subclass's
    /// native method; it creates the marshalling delegate once and returns the same delegate on
    /// every later request.
    /// </summary>
    static Delegate GetGetDelayFrequencyHandler ()
    {
        if (cb_getDelayFrequency == null)
            cb_getDelayFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDelayFrequency);
        return cb_getDelayFrequency;
    }

    /// <summary>
    /// Entry point when Java calls getDelayFrequency on an object whose managed type overrides
    /// DelayFrequency; the int goes back to Java unchanged.
    /// </summary>
    static int n_GetDelayFrequency (nint jnienv, nint native__this)
    {
        // DoNotTransfer leaves the incoming reference owned by the JNI caller; the ! asserts a
        // managed peer exists for the Java object.
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return __this.DelayFrequency;
    }

    /// <summary>
    /// Virtual and not an override, unlike DelayFrequency, so a subclass can replace it and Java
    /// calls then reach the override through n_GetNewNamespaceARPKey.
    /// </summary>
    public virtual unsafe string? NewNamespaceARPKey {
        [Register ("getNewNamespaceARPKey", "()Ljava/lang/String;", "GetGetNewNamespaceARPKeyHandler")]
        get {
            const string __id = "getNewNamespaceARPKey.()Ljava/lang/String;";

            // Returns a JNI local reference to a Java string, or a zero handle when the Java
            // getter returns null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Converts the Java string to a .NET string and frees the local reference; a null Java
            // string comes back as null.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Cached delegate for the Java-to-managed path of getNewNamespaceARPKey, created on first
    /// request.
    /// </summary>
    static Delegate? cb_getNewNamespaceARPKey;
#pragma warning disable CS0169
    /// <summary>
    /// Creates the delegate for the L-returning marshal shape once and reuses it afterwards.
    /// </summary>
    static Delegate GetGetNewNamespaceARPKeyHandler ()
    {
        if (cb_getNewNamespaceARPKey == null)
            cb_getNewNamespaceARPKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewNamespaceARPKey);
        return cb_getNewNamespaceARPKey;
    }

    /// <summary>
    /// Returns a raw handle because Java expects a jstring; the managed string is turned into a new
    /// Java string for the return value.
    /// </summary>
    static IntPtr n_GetNewNamespaceARPKey (nint jnienv, nint native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // A null managed key yields a zero handle, which Java receives as a null String.
        return JNIEnv.NewString (__this.NewNamespaceARPKey);
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of addNetworkHeadersListener.
    /// </summary>
    static Delegate? cb_addNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_;
#pragma warning disable CS0169
    static Delegate GetAddNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_Handler ()
    {
        if (cb_addNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ == null)
            cb_addNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_);
        return cb_addNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_;
    }

    /// <summary>
    /// Entry point used when Java calls addNetworkHeadersListener on an object whose managed type
    /// overrides AddNetworkHeadersListener.
    /// </summary>
    static void n_AddNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The listener handle is wrapped as the managed interface without taking ownership; a zero
        // handle yields null, which is passed on as is.
        var listener = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.AddNetworkHeadersListener (listener);
    }

    /// <summary>
    /// The SentHeaders event registers its implementor through this method, so a subclass override
    /// also sees those registrations.
    /// </summary>
    [Register("addNetworkHeadersListener", "(Lcom/evvador/android/sdk/network/NetworkHeadersListener;)V", "GetAddNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_Handler")]
    public virtual unsafe void AddNetworkHeadersListener (global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener? listener)
    {
        const string __id = "addNetworkHeadersListener.(Lcom/evvador/android/sdk/network/NetworkHeadersListener;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A managed listener is sent as its Java handle, and null as IntPtr.Zero; what Java
            // does with a null listener is decided in Java.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of flushDBQueue.
    /// </summary>
    static Delegate? cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
#pragma warning disable CS0169
    static Delegate GetFlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler ()
    {
        if (cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ == null)
            cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_);
        return cb_flushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_;
    }

    /// <summary>
    /// Entry point that rebuilds context, event group and caller string from JNI handles before
    /// calling the managed FlushDBQueue.
    /// </summary>
    static void n_FlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_context, nint native_eventGroup, nint native_caller)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
        var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
        // DoNotTransfer copies the caller text without freeing the caller's reference; a null Java
        // string gives a null caller.
        var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
        __this.FlushDBQueue (context, eventGroup, caller);
    }

    /// <summary>
    /// Overrides the base method and forwards the three arguments to Java flushDBQueue; no result
    /// comes back, so nothing returned here tells whether the flush succeeded.
    /// </summary>
    [Register("flushDBQueue", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V", "GetFlushDBQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_String_Handler")]
    public override unsafe void FlushDBQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, string? caller)
    {
        const string __id = "flushDBQueue.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/String;)V";

        // The caller string must exist as a Java string before the call; this makes a local
        // reference that the finally block frees.
        var native_caller = JNIEnv.NewString (caller);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            // The handle made above goes in the third slot, matching the String position in the
            // signature.
            __args [2] = new JniArgumentValue (native_caller);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            // Freeing the local reference in finally keeps this method from leaking one JNI local
            // reference per call, including calls that throw.
            JNIEnv.DeleteLocalRef (native_caller);
            GC.KeepAlive (context);
            GC.KeepAlive (eventGroup);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of getDomain.
    /// </summary>
    static Delegate? cb_getDomain_Lcom_evvador_android_sdk_events_EventGroup_;
#pragma warning disable CS0169
    static Delegate GetGetDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
    {
        if (cb_getDomain_Lcom_evvador_android_sdk_events_EventGroup_ == null)
            cb_getDomain_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDomain_Lcom_evvador_android_sdk_events_EventGroup_);
        return cb_getDomain_Lcom_evvador_android_sdk_events_EventGroup_;
    }

    /// <summary>
    /// Entry point for Java getDomain calls routed to managed code; the result goes back to Java as
    /// a newly created string handle.
    /// </summary>
    static IntPtr n_GetDomain_Lcom_evvador_android_sdk_events_EventGroup_ (nint jnienv, nint native__this, nint native_eventGroup)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
        // A null domain from the managed method becomes a zero handle, so Java sees null.
        return JNIEnv.NewString (__this.GetDomain (eventGroup));
    }

    /// <summary>
    /// Virtual, so a subclass may supply its own domain per event group; the base path asks Java
    /// for the domain string.
    /// </summary>
    [Register("getDomain", "(Lcom/evvador/android/sdk/events/EventGroup;)Ljava/lang/String;", "GetGetDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
    public virtual unsafe string? GetDomain (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup)
    {
        const string __id = "getDomain.(Lcom/evvador/android/sdk/events/EventGroup;)Ljava/lang/String;";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned local reference is consumed here; when Java returns null, the method
            // returns null.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive (eventGroup);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of initHandshake.
    /// </summary>
    static Delegate? cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_;
#pragma warning disable CS0169
    static Delegate GetInitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_Handler ()
    {
        if (cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ == null)
            cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_);
        return cb_initHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_;
    }

    /// <summary>
    /// Entry point used when Java calls initHandshake on an object whose managed type overrides
    /// InitHandshake.
    /// </summary>
    static void n_InitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_ (nint jnienv, nint native__this, nint native_eventGroup, nint native_handshakeSuccessCallback)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
        // The success callback arrives as a Java Runnable and is wrapped as IRunnable; a null
        // handle yields a null callback.
        var handshakeSuccessCallback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_handshakeSuccessCallback, JniHandleOwnership.DoNotTransfer);
        __this.InitHandshake (eventGroup, handshakeSuccessCallback);
    }

    /// <summary>
    /// Forwards the event group and an optional success callback to Java initHandshake; when and on
    /// which thread Java runs the callback is decided in Java.
    /// </summary>
    [Register("initHandshake", "(Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/Runnable;)V", "GetInitHandshake_Lcom_evvador_android_sdk_events_EventGroup_Ljava_lang_Runnable_Handler")]
    public override unsafe void InitHandshake (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Java.Lang.IRunnable? handshakeSuccessCallback)
    {
        const string __id = "initHandshake.(Lcom/evvador/android/sdk/events/EventGroup;Ljava/lang/Runnable;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            // Both object arguments map null to IntPtr.Zero, so passing no callback is sent to
            // Java as a null Runnable.
            __args [1] = new JniArgumentValue ((handshakeSuccessCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handshakeSuccessCallback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (eventGroup);
            GC.KeepAlive (handshakeSuccessCallback);
        }
    }

    /// <summary>
    /// The empty connector in Register means there is no Java-to-managed path, since a static
    /// method cannot be overridden.
    /// </summary>
    [Register ("isNetworkOnline", "(Landroid/content/Context;)Z", "")]
    public static unsafe bool IsNetworkOnline (global::Android.Content.Context? context)
    {
        const string __id = "isNetworkOnline.(Landroid/content/Context;)Z";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // Goes through StaticMethods with no instance argument, so the result depends only on
            // the given context as Java evaluates it.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            return __rm;
        } finally {
            GC.KeepAlive (context);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of needsHandshakeForDomain.
    /// </summary>
    static Delegate? cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_;
#pragma warning disable CS0169
    static Delegate GetNeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler ()
    {
        if (cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ == null)
            cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_NeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_);
        return cb_needsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_;
    }

    /// <summary>
    /// Entry point for Java needsHandshakeForDomain calls routed to a managed override; the bool is
    /// returned to Java as a JNI boolean.
    /// </summary>
    static bool n_NeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_ (nint jnienv, nint native__this, nint native_eventGroup)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
        return __this.NeedsHandshakeForDomain (eventGroup);
    }

    /// <summary>
    /// Overrides the base check and forwards the event group to Java needsHandshakeForDomain.
    /// </summary>
    [Register("needsHandshakeForDomain", "(Lcom/evvador/android/sdk/events/EventGroup;)Z", "GetNeedsHandshakeForDomain_Lcom_evvador_android_sdk_events_EventGroup_Handler")]
    public override unsafe bool NeedsHandshakeForDomain (global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup)
    {
        const string __id = "needsHandshakeForDomain.(Lcom/evvador/android/sdk/events/EventGroup;)Z";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            // The virtual-invoke rule that DelayFrequency uses applies here too: the call is
            // virtual for exactly NetworkManager and nonvirtual for subclasses, which prevents a
            // base call from recursing.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            GC.KeepAlive (eventGroup);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of removeNetworkHeadersListener.
    /// </summary>
    static Delegate? cb_removeNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_;
#pragma warning disable CS0169
    static Delegate GetRemoveNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_Handler ()
    {
        if (cb_removeNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ == null)
            cb_removeNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_);
        return cb_removeNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_;
    }

    /// <summary>
    /// Entry point used when Java calls removeNetworkHeadersListener on an object whose managed
    /// type overrides RemoveNetworkHeadersListener.
    /// </summary>
    static void n_RemoveNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_ (nint jnienv, nint native__this, nint native_listener)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var listener = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener> (native_listener, JniHandleOwnership.DoNotTransfer);
        __this.RemoveNetworkHeadersListener (listener);
    }

    /// <summary>
    /// The SentHeaders event removes its implementor through this method once that implementor has
    /// no handlers left.
    /// </summary>
    [Register("removeNetworkHeadersListener", "(Lcom/evvador/android/sdk/network/NetworkHeadersListener;)V", "GetRemoveNetworkHeadersListener_Lcom_evvador_android_sdk_network_NetworkHeadersListener_Handler")]
    public virtual unsafe void RemoveNetworkHeadersListener (global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener? listener)
    {
        const string __id = "removeNetworkHeadersListener.(Lcom/evvador/android/sdk/network/NetworkHeadersListener;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (listener);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of sendQueue.
    /// </summary>
    static Delegate? cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_;
#pragma warning disable CS0169
    static Delegate GetSendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_Handler ()
    {
        if (cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ == null)
            cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_Z) n_SendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_);
        return cb_sendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_;
    }

    /// <summary>
    /// Entry point that rebuilds all four arguments from JNI handles and returns the managed
    /// SendQueue result to Java.
    /// </summary>
    static bool n_SendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_context, nint native_eventGroup, nint native_queue, nint native_caller)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
        var eventGroup = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Events.EventGroup> (native_eventGroup, JniHandleOwnership.DoNotTransfer);
        // The JSON array is wrapped around the caller's handle without copying its contents or
        // taking ownership of the reference.
        var queue = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_queue, JniHandleOwnership.DoNotTransfer);
        var caller = JNIEnv.GetString (native_caller, JniHandleOwnership.DoNotTransfer);
        return __this.SendQueue (context, eventGroup, queue, caller);
    }

    /// <summary>
    /// Sends a JSON array of queued items for an event group through Java sendQueue and returns
    /// Java's boolean result.
    /// </summary>
    [Register("sendQueue", "(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONArray;Ljava/lang/String;)Z", "GetSendQueue_Landroid_content_Context_Lcom_evvador_android_sdk_events_EventGroup_Lorg_json_JSONArray_Ljava_lang_String_Handler")]
    public override unsafe bool SendQueue (global::Android.Content.Context? context, global::Com.Evvador.Android.Sdk.Events.EventGroup? eventGroup, global::Org.Json.JSONArray? queue, string? caller)
    {
        const string __id = "sendQueue.(Landroid/content/Context;Lcom/evvador/android/sdk/events/EventGroup;Lorg/json/JSONArray;Ljava/lang/String;)Z";

        // The caller string becomes a Java local reference before the call, and the finally block
        // frees it.
        var native_caller = JNIEnv.NewString (caller);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((eventGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventGroup).Handle);
            __args [2] = new JniArgumentValue ((queue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) queue).Handle);
            __args [3] = new JniArgumentValue (native_caller);
            // The boolean comes straight from Java; this method adds no retry or interpretation of
            // its own.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            JNIEnv.DeleteLocalRef (native_caller);
            GC.KeepAlive (context);
            GC.KeepAlive (eventGroup);
            GC.KeepAlive (queue);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of setI.
    /// </summary>
    static Delegate? cb_setI_Landroid_content_Context_J;
#pragma warning disable CS0169
    static Delegate GetSetI_Landroid_content_Context_JHandler ()
    {
        if (cb_setI_Landroid_content_Context_J == null)
            cb_setI_Landroid_content_Context_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetI_Landroid_content_Context_J);
        return cb_setI_Landroid_content_Context_J;
    }

    /// <summary>
    /// Entry point for Java setI calls; the long arrives as a plain JNI value, so only the context
    /// needs wrapping.
    /// </summary>
    static void n_SetI_Landroid_content_Context_J (nint jnienv, nint native__this, nint native_context, long i)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
        __this.SetI (context, i);
    }

    /// <summary>
    /// Forwards a context and a long to Java setI.
    /// </summary>
    [Register("setI", "(Landroid/content/Context;J)V", "GetSetI_Landroid_content_Context_JHandler")]
    public virtual unsafe void SetI (global::Android.Content.Context? context, long i)
    {
        const string __id = "setI.(Landroid/content/Context;J)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // The long is passed by value as a JNI jlong, so it needs no handle, no conversion and
            // no KeepAlive.
            __args [1] = new JniArgumentValue (i);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (context);
        }
    }

    /// <summary>
    /// Cached delegate for calls from Java into a managed override of setJ.
    /// </summary>
    static Delegate? cb_setJ_Landroid_content_Context_J;
#pragma warning disable CS0169
    static Delegate GetSetJ_Landroid_content_Context_JHandler ()
    {
        if (cb_setJ_Landroid_content_Context_J == null)
            cb_setJ_Landroid_content_Context_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetJ_Landroid_content_Context_J);
        return cb_setJ_Landroid_content_Context_J;
    }

    /// <summary>
    /// Entry point for Java setJ calls; like setI, only the context needs wrapping.
    /// </summary>
    static void n_SetJ_Landroid_content_Context_J (nint jnienv, nint native__this, nint native_context, long j)
    {
        var __this = global::Java.Lang.Object.GetObject<NetworkManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
        __this.SetJ (context, j);
    }

    /// <summary>
    /// Forwards a context and a long to Java setJ, with the same argument shape as SetI.
    /// </summary>
    [Register("setJ", "(Landroid/content/Context;J)V", "GetSetJ_Landroid_content_Context_JHandler")]
    public virtual unsafe void SetJ (global::Android.Content.Context? context, long j)
    {
        const string __id = "setJ.(Landroid/content/Context;J)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // The long goes into the second slot by value as a JNI jlong, after the context
            // handle.
            __args [1] = new JniArgumentValue (j);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (context);
        }
    }

    /// <summary>
    /// Weakly held implementor for the AttachHeaders handler, so this wrapper alone does not keep
    /// that implementor alive.
    /// </summary>
    WeakReference? weak_implementor_AttachHeaders;

    /// <summary>
    /// Reads and replaces the implementor through the weak reference; the setter always makes a new
    /// WeakReference that tracks resurrection.
    /// </summary>
    global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor? ImplAttachHeaders {
        get {
            // Returns null when no implementor was ever set or when it has been collected, and the
            // AttachHeaders setter then builds a new one.
            return weak_implementor_AttachHeaders == null ? null : weak_implementor_AttachHeaders.Target as global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor;
        }
        set {
            // With trackResurrection true, the reference keeps its target visible until the
            // implementor is finally reclaimed, not just until it is first queued for
            // finalization.
            weak_implementor_AttachHeaders = new WeakReference (value, true);
        }
    }
    /// <summary>
    /// Exposes the attach-headers delegate stored on the implementor; the getter returns null when
    /// no implementor is alive.
    /// </summary>
    public global::Com.Evvador.Android.Sdk.Network.NetworkHeadersOnAttachHeadersHandler? AttachHeaders {
        get {
            var impl = ImplAttachHeaders;
            // Reads the handler from the implementor instead of storing it in this class, so the
            // handler lives only as long as the weakly held implementor.
            return impl == null ? null : impl.OnAttachHeadersHandler;
        }
        // Setting a value creates the implementor on first use and then replaces its handler;
        // setting null clears the handler but keeps the implementor.
        set {
            var impl = ImplAttachHeaders;
            if (impl == null) {
                // The implementor is given this manager as its owner when it is created.
                impl = new global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor (this);
                ImplAttachHeaders = impl;
            }
            impl.OnAttachHeadersHandler = value;
        }
    }

    /// <summary>
    /// Weakly held implementor shared by every SentHeaders subscription; all managed handlers ride
    /// on this one implementor.
    /// </summary>
    WeakReference? weak_implementor_AddNetworkHeadersListener;

    /// <summary>
    /// Managed event over the Java header-listener interface, so .NET code can subscribe without
    /// writing its own listener class.
    /// </summary>
    public event global::System.EventHandler<global::Com.Evvador.Android.Sdk.Network.SentHeadersEventArgs>? SentHeaders {
        // If no live implementor exists, the helper creates one, registers it with Java through
        // AddNetworkHeadersListener and stores it weakly; every subscription then adds its handler
        // to that implementor.
        add {
            global::Java.Interop.EventHelper.AddEventHandler<global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener, global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor>(
                    ref weak_implementor_AddNetworkHeadersListener,
                    __CreateINetworkHeadersListenerImplementor,
                    AddNetworkHeadersListener,
                    (__h) => __h.OnSentHeadersHandler += value);
        }
        // The helper removes the handler; once __IsEmpty reports no handlers left, it unregisters
        // the implementor through RemoveNetworkHeadersListener and clears the weak reference.
        remove {
            global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListener, global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor>(
                    ref weak_implementor_AddNetworkHeadersListener,
                    global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor.__IsEmpty,
                    RemoveNetworkHeadersListener,
                    (__h) => __h.OnSentHeadersHandler -= value);
        }
    }

    /// <summary>
    /// Factory the event helper calls when the first handler subscribes or the previous implementor
    /// has been collected; it binds the new implementor to this manager.
    /// </summary>
    global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor __CreateINetworkHeadersListenerImplementor ()
    {
        return new global::Com.Evvador.Android.Sdk.Network.INetworkHeadersListenerImplementor (this);
    }
}
