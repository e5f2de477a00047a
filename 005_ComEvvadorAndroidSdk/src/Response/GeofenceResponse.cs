/*
 * Binds a Java response class built from a config and a callback manager, so managed code can
 * create it and pass a response to its processResponse method. A managed call marshals the JSON
 * object, body string and context into three JNI slots and invokes the Java method; a call from
 * Java goes through the lazily created callback delegate, which wraps the handles and forwards
 * them to the managed ProcessResponse. All lookups share the static _members binding, and the
 * constructor has to attach a Java object before the instance can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Response {
    [Register("com/clevertap/android/sdk/response/GeofenceResponse", DoNotGenerateAcw=true)]
    public class GeofenceResponse : CleverTapResponse {
        /// <summary>
        /// Returns the JNI class handle from _members; new hides the base class's member, so this
        /// type resolves to its own Java class.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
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
        /// Used to wrap a Java object that already exists; transfer controls whether this wrapper
        /// takes over the reference.
        /// </summary>
        protected GeofenceResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Null until the handler is first requested, then holds the callback delegate for every
        /// later request.
        /// </summary>
        static Delegate? cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ProcessResponse; the runtime calls it to get the
        /// native callback for processResponse.
        /// </summary>
        static Delegate GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler ()
        {
            if (cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ == null)
                cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_);
            return cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
        }

        /// <summary>
        /// Called from Java: the receiver, JSON object, string and context handles are wrapped with
        /// DoNotTransfer, so the Java caller keeps ownership, and the managed ProcessResponse runs
        /// with them.
        /// </summary>
        static void n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_response, nint native_stringBody, nint native_context)
        {
            var __this = global::Java.Lang.Object.GetObject<GeofenceResponse>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_response, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? stringBody = JNIEnv.GetString(native_stringBody, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ProcessResponse (response!, stringBody!, context!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Two arguments, config then callback manager, with no controller manager; if Handle is
        /// already nonzero after the base constructor, no new Java object is made.
        /// </summary>
        [Register (".ctor", "(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", "")]
        public unsafe GeofenceResponse (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.BaseCallbackManager? callbackManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Slot 0 holds the config handle and slot 1 the callback manager handle, each zero
                // when the argument is null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [1] = new JniArgumentValue ((callbackManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackManager).Handle);
                // SetHandle takes over the local reference from StartCreateInstance before
                // FinishCreateInstance runs, so the wrapper owns the object while its construction
                // completes.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", this, __args);
            } finally {
                // Both wrappers stay reachable until the Java constructor is done with their
                // handles.
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (callbackManager);
            }
        }

        /// <summary>
        /// Ties the Java class name to this managed type for every lookup in the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/response/GeofenceResponse", typeof (GeofenceResponse));

        [Register ("processResponse", "(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", "GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler")]
        public override unsafe void ProcessResponse (global::Org.Json.JSONObject response, string stringBody, global::Android.Content.Context? context)
        {
            // The temporary Java string is deleted in the finally block even if processResponse
            // throws.
            IntPtr native_stringBody = JNIEnv.NewString (stringBody);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args [1] = new JniArgumentValue (native_stringBody);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Invoked virtually, so a Java subclass's override runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_stringBody);
                global::System.GC.KeepAlive (response);
                global::System.GC.KeepAlive (context);
            }
        }

    }
}
