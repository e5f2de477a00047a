/*
 * Exposes a Java login-handling class to managed code through JNI. The public constructor passes
 * fifteen collaborator objects to the Java constructor and binds the new Java instance to this
 * wrapper. Four void methods forward their arguments to the Java methods of the same name. Each of
 * those methods also has a static callback and a lazily built delegate, named in its Register
 * attribute, so that a Java call on an instance whose managed type overrides the method runs the
 * managed override. Every JNI lookup goes through one static JniPeerMembers cache keyed by the
 * Java class name, and methods that pass maps or strings free their local references once the Java
 * call returns.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Com.Evvador.Android.Sdk;
using Com.Evvador.Android.Sdk.Events;
using Com.Evvador.Android.Sdk.Validation;
using Java.Interop;
using Java.Lang;
using Java.Net;
using Org.Json;

// ReSharper disable once CheckNamespace
namespace Com.Evvador.Android.Sdk.Login
{
    /// <summary>
    /// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper for this
    /// type, because the Java class named here already exists in the bound library. The string must
    /// match that class's JNI path exactly, or type lookup fails at run time.
    /// </summary>
    [Register ("com/evvador/android/sdk/login/LoginController", DoNotGenerateAcw=true)]
    [Obsolete (message: "While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    public class LoginController : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every constructor and method below. It resolves the Java class and caches
        /// method IDs by name-and-signature string, so each signature string used later must match
        /// the Java declaration character for character.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/login/LoginController", typeof (LoginController));

        /// <summary>
        /// Returns the handle of the cached Java class reference. Nothing in this class reads it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Used by the runtime to wrap an existing Java instance, for example when GetObject in the
        /// callbacks below meets a Java object with no managed peer yet. The transfer value says
        /// whether this wrapper takes over the given JNI reference.
        /// </summary>
        protected LoginController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.login']/class[@name='LoginController']/constructor[@name='LoginController' and count(parameter)=15 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evvador.android.sdk.EvvaDorInstanceConfig'] and parameter[3][@type='com.evvador.android.sdk.DeviceInfo'] and parameter[4][@type='com.evvador.android.sdk.validation.ValidationResultStack'] and parameter[5][@type='com.evvador.android.sdk.events.BaseEventQueueManager'] and parameter[6][@type='com.evvador.android.sdk.AnalyticsManager'] and parameter[7][@type='com.evvador.android.sdk.CoreMetaData'] and parameter[8][@type='com.evvador.android.sdk.ControllerManager'] and parameter[9][@type='com.evvador.android.sdk.SessionManager'] and parameter[10][@type='com.evvador.android.sdk.LocalDataStore'] and parameter[11][@type='com.evvador.android.sdk.BaseCallbackManager'] and parameter[12][@type='java.lang.Object'] and parameter[13][@type='com.evvador.android.sdk.CTLockManager'] and parameter[14][@type='com.evvador.android.sdk.login.LoginInfoProvider'] and parameter[15][@type='java.lang.Object']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/events/BaseEventQueueManager;Lcom/evvador/android/sdk/AnalyticsManager;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/SessionManager;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/BaseCallbackManager;Ljava/lang/Object;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/login/LoginInfoProvider;Ljava/lang/Object;)V", "")]
        public unsafe LoginController (global::Android.Content.Context context, global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig config, global::Com.Evvador.Android.Sdk.DeviceInfo deviceInfo, global::Com.Evvador.Android.Sdk.Validation.ValidationResultStack validationResultStack, global::Com.Evvador.Android.Sdk.Events.BaseEventQueueManager eventQueueManager, global::Com.Evvador.Android.Sdk.AnalyticsManager analyticsManager, global::Com.Evvador.Android.Sdk.CoreMetaData coreMetaData, global::Com.Evvador.Android.Sdk.ControllerManager controllerManager, global::Com.Evvador.Android.Sdk.SessionManager sessionManager, global::Com.Evvador.Android.Sdk.LocalDataStore localDataStore, global::Com.Evvador.Android.Sdk.BaseCallbackManager callbackManager, global::Java.Lang.Object dbManager, global::Com.Evvador.Android.Sdk.CTLockManager ctLockManager, global::Com.Evvador.Android.Sdk.Login.LoginInfoProvider loginInfoProvider, global::Java.Lang.Object contentFetchManager)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already bound, for example when a
            // Java-side constructor activated this managed object. Creating a second Java object
            // here would orphan the first, so the constructor stops.
            if (Handle != global::System.IntPtr.Zero) {
                return;
            }

            try {
                // Fifteen slots, one for each Java constructor parameter in declaration order. The
                // stack buffer lives only for this call, so it must not be stored.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [15];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null.
                // Whether the Java constructor accepts null for a given parameter is decided on
                // the Java side.
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((validationResultStack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validationResultStack).Handle);
                __args [4] = new global::Java.Interop.JniArgumentValue ((eventQueueManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventQueueManager).Handle);
                __args [5] = new global::Java.Interop.JniArgumentValue ((analyticsManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsManager).Handle);
                __args [6] = new global::Java.Interop.JniArgumentValue ((coreMetaData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreMetaData).Handle);
                __args [7] = new global::Java.Interop.JniArgumentValue ((controllerManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controllerManager).Handle);
                __args [8] = new global::Java.Interop.JniArgumentValue ((sessionManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionManager).Handle);
                __args [9] = new global::Java.Interop.JniArgumentValue ((localDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localDataStore).Handle);
                __args [10] = new global::Java.Interop.JniArgumentValue ((callbackManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackManager).Handle);
                __args [11] = new global::Java.Interop.JniArgumentValue ((dbManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dbManager).Handle);
                __args [12] = new global::Java.Interop.JniArgumentValue ((ctLockManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctLockManager).Handle);
                __args [13] = new global::Java.Interop.JniArgumentValue ((loginInfoProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginInfoProvider).Handle);
                __args [14] = new global::Java.Interop.JniArgumentValue ((contentFetchManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentFetchManager).Handle);
                // Passing the runtime type instead of typeof(LoginController) lets the runtime
                // build the Java object of a managed subclass's own Java class when this
                // constructor runs for a subclass.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/events/BaseEventQueueManager;Lcom/evvador/android/sdk/AnalyticsManager;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/SessionManager;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/BaseCallbackManager;Ljava/lang/Object;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/login/LoginInfoProvider;Ljava/lang/Object;)V", ((object) this).GetType (), __args);
                // The new Java object comes back as a local reference. TransferLocalRef lets this
                // wrapper take ownership and replace it with a longer-lived reference, so the
                // caller must not delete it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor body on the instance now bound to this wrapper. This
                // second step must follow SetHandle, so that Java calls made during construction
                // can already find their managed peer.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Lcom/evvador/android/sdk/DeviceInfo;Lcom/evvador/android/sdk/validation/ValidationResultStack;Lcom/evvador/android/sdk/events/BaseEventQueueManager;Lcom/evvador/android/sdk/AnalyticsManager;Lcom/evvador/android/sdk/CoreMetaData;Lcom/evvador/android/sdk/ControllerManager;Lcom/evvador/android/sdk/SessionManager;Lcom/evvador/android/sdk/LocalDataStore;Lcom/evvador/android/sdk/BaseCallbackManager;Ljava/lang/Object;Lcom/evvador/android/sdk/CTLockManager;Lcom/evvador/android/sdk/login/LoginInfoProvider;Ljava/lang/Object;)V", this, __args);
            } finally {
                // Only raw handles were copied into the argument buffer. These calls keep every
                // managed wrapper reachable until the Java call returns, so none can be collected
                // and its Java reference released mid-call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (deviceInfo);
                global::System.GC.KeepAlive (validationResultStack);
                global::System.GC.KeepAlive (eventQueueManager);
                global::System.GC.KeepAlive (analyticsManager);
                global::System.GC.KeepAlive (coreMetaData);
                global::System.GC.KeepAlive (controllerManager);
                global::System.GC.KeepAlive (sessionManager);
                global::System.GC.KeepAlive (localDataStore);
                global::System.GC.KeepAlive (callbackManager);
                global::System.GC.KeepAlive (dbManager);
                global::System.GC.KeepAlive (ctLockManager);
                global::System.GC.KeepAlive (loginInfoProvider);
                global::System.GC.KeepAlive (contentFetchManager);
            }
        }

        /// <summary>
        /// Lazily filled cache of the delegate that the runtime registers as the Java native entry
        /// point for asyncProfileSwitchUser.
        /// </summary>
        static Delegate? cb_asyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found by the method name given in the Register attribute on AsyncProfileSwitchUser.
        /// Renaming it without updating that string breaks override dispatch.
        /// </summary>
        static Delegate GetAsyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // The delegate is built once and then reused. JNINativeWrapper.CreateDelegate wraps
            // the callback so managed exceptions are handled at the JNI boundary instead of
            // unwinding into Java.
            if (cb_asyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_asyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AsyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_);
            return cb_asyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java with raw JNI handles whenever asyncProfileSwitchUser runs on an
        /// instance whose managed type overrides AsyncProfileSwitchUser.
        /// </summary>
        static void n_AsyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile, IntPtr native_cacheGuid, IntPtr native_evvaDorID)
        {
            // DoNotTransfer because the JNI references belong to the Java caller's frame. The
            // wrapper must not delete them.
            global::Com.Evvador.Android.Sdk.Login.LoginController __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java Map is wrapped, not copied into a managed dictionary, so reads go through
            // JNI to the Java map.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_profile, JniHandleOwnership.DoNotTransfer);
            string? cacheGuid = global::Android.Runtime.JNIEnv.GetString (native_cacheGuid, JniHandleOwnership.DoNotTransfer);
            string? evvaDorID = global::Android.Runtime.JNIEnv.GetString (native_evvaDorID, JniHandleOwnership.DoNotTransfer);
            // The null-forgiving operators only silence compiler warnings. A null Java map or
            // string still arrives here as null, and it reaches the override on this instance's
            // actual managed type.
            __this.AsyncProfileSwitchUser (profile!, cacheGuid!, evvaDorID!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.login']/class[@name='LoginController']/method[@name='asyncProfileSwitchUser' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("asyncProfileSwitchUser", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "GetAsyncProfileSwitchUser_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void AsyncProfileSwitchUser (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile, string cacheGuid, string evvaDorID)
        {
            // Each managed value becomes a new local JNI reference, so it needs the matching
            // DeleteLocalRef in the finally block. A JVM frame holds only a limited number of
            // local references.
            IntPtr native_profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (profile);
            IntPtr native_cacheGuid = JNIEnv.NewString (cacheGuid);
            IntPtr native_evvaDorID = JNIEnv.NewString (evvaDorID);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_profile);
                __args [1] = new JniArgumentValue (native_cacheGuid);
                __args [2] = new JniArgumentValue (native_evvaDorID);
                // If the runtime type is exactly LoginController, the Java method is called
                // virtually. For a managed subclass it is called non-virtually on this Java class,
                // so base.AsyncProfileSwitchUser from an override runs the Java code instead of
                // looping back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("asyncProfileSwitchUser.(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // Runs even if the Java call throws, so a failing call does not leak the three
                // local references.
                JNIEnv.DeleteLocalRef (native_profile);
                JNIEnv.DeleteLocalRef (native_cacheGuid);
                JNIEnv.DeleteLocalRef (native_evvaDorID);
                // The Java map may still point at the managed dictionary, which is kept reachable
                // until the call has finished.
                global::System.GC.KeepAlive (profile);
            }
        }


        /// <summary>
        /// Delegate cache for notifyChangeUserCallback, filled on first request in the same way as
        /// the one above.
        /// </summary>
        static Delegate? cb_notifyChangeUserCallback;
#pragma warning disable 0169
        static Delegate GetNotifyChangeUserCallbackHandler ()
        {
            if (cb_notifyChangeUserCallback is null)
                cb_notifyChangeUserCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyChangeUserCallback);
            return cb_notifyChangeUserCallback;
        }

        /// <summary>
        /// Java-to-managed entry point with no arguments beyond the instance. It resolves the
        /// managed peer and calls its possibly overridden NotifyChangeUserCallback.
        /// </summary>
        static void n_NotifyChangeUserCallback (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evvador.Android.Sdk.Login.LoginController __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NotifyChangeUserCallback ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.login']/class[@name='LoginController']/method[@name='notifyChangeUserCallback' and count(parameter)=0]"
        [global::Android.Runtime.Register ("notifyChangeUserCallback", "()V", "GetNotifyChangeUserCallbackHandler")]
        public virtual unsafe void NotifyChangeUserCallback ()
        {
            // No arguments, so null is passed for the argument buffer and there are no local
            // references to free.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("notifyChangeUserCallback.()V", this, null);
        }


        /// <summary>
        /// Delegate cache for onUserLogin. Its marshal type takes two reference arguments after the
        /// environment and instance handles.
        /// </summary>
        static Delegate? cb_onUserLogin_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnUserLogin_Ljava_util_Map_Ljava_lang_String_Handler ()
        {
            if (cb_onUserLogin_Ljava_util_Map_Ljava_lang_String_ is null)
                cb_onUserLogin_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUserLogin_Ljava_util_Map_Ljava_lang_String_);
            return cb_onUserLogin_Ljava_util_Map_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry point for onUserLogin. The map and string are read without taking
        /// ownership, as in the three-argument callback above.
        /// </summary>
        static void n_OnUserLogin_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_profile, IntPtr native_evvaDorID)
        {
            global::Com.Evvador.Android.Sdk.Login.LoginController __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_profile, JniHandleOwnership.DoNotTransfer);
            string? evvaDorID = global::Android.Runtime.JNIEnv.GetString (native_evvaDorID, JniHandleOwnership.DoNotTransfer);
            // Same null caveat as above: a null map or identifier from Java reaches the override
            // as null.
            __this.OnUserLogin (profile!, evvaDorID!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.login']/class[@name='LoginController']/method[@name='onUserLogin' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onUserLogin", "(Ljava/util/Map;Ljava/lang/String;)V", "GetOnUserLogin_Ljava_util_Map_Ljava_lang_String_Handler")]
        public virtual unsafe void OnUserLogin (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? profile, string evvaDorID)
        {
            // Same conversion and cleanup scheme as AsyncProfileSwitchUser, with two local
            // references instead of three.
            IntPtr native_profile = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (profile);
            IntPtr native_evvaDorID = JNIEnv.NewString (evvaDorID);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_profile);
                __args [1] = new JniArgumentValue (native_evvaDorID);
                // The same virtual or non-virtual choice applies, so an override calling
                // base.OnUserLogin reaches the Java implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserLogin.(Ljava/util/Map;Ljava/lang/String;)V", this, __args);
            } finally {
                // Both local references are deleted after the Java call, whether it returns
                // normally or throws.
                JNIEnv.DeleteLocalRef (native_profile);
                JNIEnv.DeleteLocalRef (native_evvaDorID);
                global::System.GC.KeepAlive (profile);
            }
        }


        /// <summary>
        /// Delegate cache for recordDeviceIDErrors, created the first time the runtime asks for its
        /// handler.
        /// </summary>
        static Delegate? cb_recordDeviceIDErrors;
#pragma warning disable 0169
        static Delegate GetRecordDeviceIDErrorsHandler ()
        {
            if (cb_recordDeviceIDErrors is null)
                cb_recordDeviceIDErrors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecordDeviceIDErrors);
            return cb_recordDeviceIDErrors;
        }

        /// <summary>
        /// Java-to-managed entry point with no arguments. It forwards to the managed
        /// RecordDeviceIDErrors on the resolved peer.
        /// </summary>
        static void n_RecordDeviceIDErrors (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evvador.Android.Sdk.Login.LoginController __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Login.LoginController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RecordDeviceIDErrors ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.login']/class[@name='LoginController']/method[@name='recordDeviceIDErrors' and count(parameter)=0]"
        [global::Android.Runtime.Register ("recordDeviceIDErrors", "()V", "GetRecordDeviceIDErrorsHandler")]
        public virtual unsafe void RecordDeviceIDErrors ()
        {
            // Forwards to Java with no arguments. Only the name-and-signature string identifies
            // the Java method, so it must match the Java declaration exactly.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("recordDeviceIDErrors.()V", this, null);
        }

    }
}
