/*
 * Binds a Java response class that has two processResponse overloads, one of which takes an extra
 * isUserSwitching flag, and lets managed code build the class from seven arguments. Each overload
 * has its own pair of a cached callback delegate and a static n_ProcessResponse entry point, so
 * Java can call either one and reach the matching managed method. Managed calls pack their
 * arguments into a stack array sized to the Java signature and invoke the Java method virtually
 * through the shared static _members binding. The constructor must attach a Java object before
 * either overload is called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Response {
    [Register("com/clevertap/android/sdk/response/InAppResponse", DoNotGenerateAcw=true)]
    public class InAppResponse : CleverTapResponse {
        /// <summary>
        /// Returns the Java class handle held in _members; new hides the base member so this class
        /// resolves to its own Java class.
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
        /// Wraps a Java object that already exists; transfer says whether this wrapper becomes the
        /// owner of the reference.
        /// </summary>
        protected InAppResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback cache for the three-argument overload; null until the runtime first asks for
		/// its handler.
		/// </summary>
		static Delegate? cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the three-argument ProcessResponse; the runtime calls
		/// it to get the native callback and receives the same delegate on every later call.
		/// </summary>
		static Delegate GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler ()
		{
			if (cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ == null)
				cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_);
			return cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_;
		}

		/// <summary>
		/// Java entry point for the three-argument form: handles are wrapped with DoNotTransfer so
		/// the caller keeps its references, then the managed override runs. The ! operators do not
		/// check for null.
		/// </summary>
		static void n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ (nint jnienv, nint native__this, nint native_response, nint native_stringBody, nint native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<InAppResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			string? stringBody = JNIEnv.GetString (native_stringBody, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProcessResponse (response!, stringBody!, context!);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate cache for the overload with the boolean; keeping the two apart lets each Java
		/// signature bind to its own callback.
		/// </summary>
		static Delegate? cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returned for the signature ending in Z, the JNI boolean, as named in the Register
		/// attribute on the four-argument ProcessResponse.
		/// </summary>
		static Delegate GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ZHandler ()
		{
			if (cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z == null)
				cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z);
			return cb_processResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Same unwrapping as the three-argument entry point, but isUserSwitching arrives as a
		/// plain bool and is passed through unchanged.
		/// </summary>
		static void n_ProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Z (nint jnienv, nint native__this, nint native_response, nint native_stringBody, nint native_context, bool isUserSwitching)
		{
			var __this = global::Java.Lang.Object.GetObject<InAppResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var response = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			string? stringBody = JNIEnv.GetString (native_stringBody, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ProcessResponse (response!, stringBody!, context!, isUserSwitching);
		}
#pragma warning restore 0169

		/// <summary>
		/// Seven constructor arguments in Java signature order; storeRegistry and templatesManager
		/// are typed as Java.Lang.Object, matching the java/lang/Object slots in the signature.
		/// </summary>
		[Register (".ctor", "(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;ZLjava/lang/Object;Lcom/clevertap/android/sdk/inapp/TriggerManager;Ljava/lang/Object;Lcom/clevertap/android/sdk/CoreMetaData;)V", "")]
		public unsafe InAppResponse (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig? config, global::Com.Evvador.Android.Sdk.ControllerManager? controllerManager, bool isSendTest, global::Java.Lang.Object? storeRegistry, global::Com.Evvador.Android.Sdk.Inapp.TriggerManager? triggerManager, global::Java.Lang.Object? templatesManager, global::Com.Evvador.Android.Sdk.CoreMetaData? coreMetaData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor left Handle at zero; a nonzero value here means the Java object
			// already exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Seven slots, one per signature parameter: slot 2 carries isSendTest as a JNI
				// boolean, and every null object argument becomes a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((controllerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerManager).Handle);
				__args [2] = new JniArgumentValue (isSendTest);
				// Already a Java.Lang.Object, so its Handle is read without the cast the other
				// arguments use.
				__args [3] = new JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : storeRegistry.Handle);
				__args [4] = new JniArgumentValue ((triggerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) triggerManager).Handle);
				__args [5] = new JniArgumentValue ((templatesManager == null) ? IntPtr.Zero : templatesManager.Handle);
				__args [6] = new JniArgumentValue ((coreMetaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreMetaData).Handle);
				// StartCreateInstance yields the object's local reference, SetHandle takes
				// ownership, and FinishCreateInstance completes construction on this instance, so
				// these three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;ZLjava/lang/Object;Lcom/clevertap/android/sdk/inapp/TriggerManager;Ljava/lang/Object;Lcom/clevertap/android/sdk/CoreMetaData;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/CleverTapInstanceConfig;Lcom/clevertap/android/sdk/ControllerManager;ZLjava/lang/Object;Lcom/clevertap/android/sdk/inapp/TriggerManager;Ljava/lang/Object;Lcom/clevertap/android/sdk/CoreMetaData;)V", this, __args);
			} finally {
				// Six object arguments are kept alive until the Java constructor is finished with
				// their handles; isSendTest is a value and needs no KeepAlive.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (controllerManager);
				global::System.GC.KeepAlive (storeRegistry);
				global::System.GC.KeepAlive (triggerManager);
				global::System.GC.KeepAlive (templatesManager);
				global::System.GC.KeepAlive (coreMetaData);
			}
		}

        /// <summary>
        /// Binds the Java class name to this managed type; every lookup in this class goes through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/response/InAppResponse", typeof (InAppResponse));

        [Register ("processResponse", "(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", "GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_Handler")]
        public override unsafe void ProcessResponse (global::Org.Json.JSONObject response, string stringBody, global::Android.Content.Context? context)
        {
            // The Java string built from stringBody is released in the finally block after the
            // call, even if the call throws.
            IntPtr native_stringBody = JNIEnv.NewString (stringBody);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args [1] = new JniArgumentValue (native_stringBody);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The method ID string includes the full signature, so this call reaches only the
                // three-argument Java overload.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_stringBody);
                global::System.GC.KeepAlive (response);
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Virtual, unlike the overridden three-argument method, so managed subclasses can override
        /// the isUserSwitching form as well.
        /// </summary>
        [Register ("processResponse", "(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;Z)V", "GetProcessResponse_Lorg_json_JSONObject_Ljava_lang_String_Landroid_content_Context_ZHandler")]
        public virtual unsafe void ProcessResponse (global::Org.Json.JSONObject response, string stringBody, global::Android.Content.Context? context, bool isUserSwitching)
        {
            IntPtr native_stringBody = JNIEnv.NewString (stringBody);
            try {
                // Four slots: the response, the body string, the context and isUserSwitching as
                // slot 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
                __args [1] = new JniArgumentValue (native_stringBody);
                __args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [3] = new JniArgumentValue (isUserSwitching);
                // Targets the overload whose signature ends in Z, so the flag reaches the Java
                // method; dispatch is virtual, so a Java override runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("processResponse.(Lorg/json/JSONObject;Ljava/lang/String;Landroid/content/Context;Z)V", this, __args);
            } finally {
                // Deleting the string's local reference here keeps repeated calls from piling up
                // JNI local references.
                JNIEnv.DeleteLocalRef (native_stringBody);
                global::System.GC.KeepAlive (response);
                global::System.GC.KeepAlive (context);
            }
        }

    }
}
