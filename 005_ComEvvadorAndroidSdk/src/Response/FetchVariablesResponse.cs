/*
 * Binds a Java response class that is built from a config, a controller manager and a callback
 * manager, and exposes its processResponse method to managed code. Calls flow both ways:
 * ProcessResponse packs a JSON object, a body string and a context into JNI arguments and invokes
 * the Java method, while Java invokes the static n_ProcessResponse callback, which unwraps the
 * handles and calls the managed method. The static _members table is the shared state that ties
 * the Java class to this type. An instance is usable only after its constructor has created and
 * attached the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Response {
    [Register("com/clevertap/android/sdk/response/FetchVariablesResponse", DoNotGenerateAcw=true)]
    public class FetchVariablesResponse : CleverTapResponse {
        /// <summary>
        /// Returns the handle of the Java class bound in _members; new hides the inherited member
        /// so callers reach this class and not the base.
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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
        /// it receives.
        /// </summary>
        protected FetchVariablesResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the callback delegate once it is first created, so later requests return the same
        /// instance.
        /// </summary>
        static Delegate? cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in ProcessResponse's Register attribute
        /// and uses its delegate as the native implementation of processResponse.
        /// </summary>
        static Delegate GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler ()
        {
            if (cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ == null)
                cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_);
            return cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
        }

        /// <summary>
        /// Turns the four JNI handles into a wrapper for the receiving object, a JSON object, a
        /// string and a context, none of them taking ownership, and forwards them to the managed
        /// ProcessResponse.
        /// </summary>
        static void n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_response, nint native_stringBody, nint native_context)
        {
            var __this = global::Java.Lang.Object.GetObject<FetchVariablesResponse>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_response, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string? stringBody = JNIEnv.GetString(native_stringBody, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ProcessResponse (response!, stringBody!, context!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Builds the Java object from three arguments; the early return skips creation when Handle
        /// is already nonzero after the base constructor ran with a zero handle.
        /// </summary>
        [Register (".ctor", "(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", "")]
        public unsafe FetchVariablesResponse (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.ControllerManager? controllerManager, global::Com.Evvador.Android.Sdk.BaseCallbackManager? mgr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Three slots to match the three-parameter signature: config, controller manager
                // and callback manager in that order, with null passed as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [1] = new JniArgumentValue ((controllerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerManager).Handle);
                __args [2] = new JniArgumentValue ((mgr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mgr).Handle);
                // The new object's local reference is handed to SetHandle before
                // FinishCreateInstance, so construction finishes on an instance that already holds
                // its handle.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;Lcom/clevertap/android/sdk/BaseCallbackManager;)V", this, __args);
            } finally {
                // Each wrapper whose handle went into __args is kept alive until the finally
                // block, so it cannot be collected mid-call.
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (controllerManager);
                global::System.GC.KeepAlive (mgr);
            }
        }

        /// <summary>
        /// Created once per class; the string must match the class name in the Register attribute
        /// on this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/response/FetchVariablesResponse", typeof (FetchVariablesResponse));

        [Register ("processResponse", "(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", "GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler")]
        public override unsafe void ProcessResponse (global::Org.Json.JSONObject response, string stringBody, global::Android.Content.Context? context)
        {
            // The Java copy of stringBody is released in the finally block after the call, whether
            // or not it throws.
            IntPtr native_stringBody = JNIEnv.NewString (stringBody);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args [1] = new JniArgumentValue (native_stringBody);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Virtual dispatch lets an override in a Java subclass handle the response.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_stringBody);
                global::System.GC.KeepAlive (response);
                global::System.GC.KeepAlive (context);
            }
        }

    }
}
