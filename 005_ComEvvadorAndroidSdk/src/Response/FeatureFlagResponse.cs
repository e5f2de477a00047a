/*
 * Wraps a Java response class so managed code can build it and call its processResponse method
 * through JNI, and so Java can call back into a managed override. The static _members table binds
 * the Java class name to this type, and every property and call here goes through it. Managed
 * calls pack their arguments into a stack array of JniArgumentValue and invoke the Java method.
 * Java calls arrive through the delegate returned by the handler method, which turns the raw
 * handles back into managed objects and calls ProcessResponse. The public constructor has to
 * create the Java object before any instance method is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Response {
    [Register("com/clevertap/android/sdk/response/FeatureFlagResponse", DoNotGenerateAcw=true)]
    public class FeatureFlagResponse : CleverTapResponse {
        /// <summary>
        /// Returns the JNI class handle held in _members; the new modifier hides the base class
        /// member of the same name, so this class resolves to its own Java class rather than the
        /// base one.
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
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected FeatureFlagResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cache for the Java-to-managed callback; it stays null until the runtime first asks for
        /// the handler.
        /// </summary>
        static Delegate? cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on ProcessResponse names this method, so the runtime calls it to
        /// get the native callback for processResponse; the delegate is built once and then reused.
        /// </summary>
        static Delegate GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler ()
        {
            if (cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ == null)
                cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_);
            return cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
        }

        /// <summary>
        /// Entry point for calls from Java: each handle is wrapped with DoNotTransfer so the caller
        /// keeps its references. The ! operators only silence nullable warnings, so a null Java
        /// argument reaches ProcessResponse as null.
        /// </summary>
        static void n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_response, nint native_stringBody, nint native_context)
        {
            var __this = global::Java.Lang.Object.GetObject<FeatureFlagResponse>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_response, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? stringBody = JNIEnv.GetString(native_stringBody, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ProcessResponse (response!, stringBody!, context!);
        }
#pragma warning restore 0169

        [Register (".ctor", "(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;)V", "")]
        public unsafe FeatureFlagResponse (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.ControllerManager? controllerManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor ran with a zero handle; if Handle is already set here, the body
            // returns so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One slot per parameter in the Java constructor signature, two here; a null
                // argument becomes a null Java reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [1] = new JniArgumentValue ((controllerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerManager).Handle);
                // StartCreateInstance returns a local reference to the new object, SetHandle makes
                // this wrapper own it, and FinishCreateInstance completes construction on this
                // instance, so the handle is set between the two calls.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;)V", this, __args);
            } finally {
                // Keeps the argument wrappers reachable until their raw handles are no longer
                // needed, even if construction throws.
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (controllerManager);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/response/FeatureFlagResponse", typeof (FeatureFlagResponse));

        [Register ("processResponse", "(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", "GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler")]
        public override unsafe void ProcessResponse (global::Org.Json.JSONObject response, string stringBody, global::Android.Content.Context? context)
        {
            // The Java string made here lives only for this call; the finally block deletes its
            // local reference even when the Java method throws.
            IntPtr native_stringBody = JNIEnv.NewString (stringBody);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args [1] = new JniArgumentValue (native_stringBody);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Dispatches virtually, so a Java subclass's override of processResponse runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_stringBody);
                global::System.GC.KeepAlive (response);
                global::System.GC.KeepAlive (context);
            }
        }

    }
}
