/*
 * Wraps a Java object that implements the push-permission presenter interface, so managed code can
 * call showPrompt on it. It also supplies the native callback through which Java reaches a managed
 * implementation. The constructor checks the handle's class and keeps a global reference to that
 * object's runtime class. ShowPrompt looks up the method ID from that class on its first call and
 * then caches it, and Dispose releases the class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp;

partial class InAppActionHandler
{
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/InAppActionHandler$PushPermissionPromptPresenter", DoNotGenerateAcw = true)]
    internal class IPushPermissionPromptPresenterInvoker : global::Java.Lang.Object, IPushPermissionPromptPresenter
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/InAppActionHandler$PushPermissionPromptPresenter", typeof(IPushPermissionPromptPresenterInvoker));

        /// <summary>
        /// Created once and reused so that the runtime is always handed the same delegate instance.
        /// </summary>
        static Delegate cb_showPrompt_Landroid_app_Activity_;

        /// <summary>
        /// Holds the object's actual runtime class, not the interface, as a global reference so it
        /// stays valid after the constructor's local frame ends.
        /// </summary>
        IntPtr class_ref;
        IntPtr id_showPrompt_Landroid_app_Activity_;

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        public static IPushPermissionPromptPresenter GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPushPermissionPromptPresenter>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle. An object that does not implement the
        /// interface is rejected, and the message names its real class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evvador.android.sdk.inapp.InAppActionHandler.PushPermissionPromptPresenter'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The check and the reset to zero make a second Dispose a no-op for the class
            // reference.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IPushPermissionPromptPresenterInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is promoted to a global one and then
            // freed.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Creates the delegate on the first request and returns the cached one after that.
        /// </summary>
        static Delegate GetShowPrompt_Landroid_app_Activity_Handler()
        {
            if (cb_showPrompt_Landroid_app_Activity_ == null)
                cb_showPrompt_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ShowPrompt_Landroid_app_Activity_));
            return cb_showPrompt_Landroid_app_Activity_;
        }

        /// <summary>
        /// Entry point for calls from Java. Both handles are looked up without taking ownership
        /// because Java keeps its references for the length of the call, and the managed presenter
        /// then runs ShowPrompt.
        /// </summary>
        static void n_ShowPrompt_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var presenter = global::Java.Lang.Object.GetObject<IPushPermissionPromptPresenter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            presenter.ShowPrompt(activity);
        }

        public unsafe void ShowPrompt(global::Android.App.Activity activity)
        {
            // The method ID is resolved against the object's own class on the first call and
            // reused afterwards; it stays valid while class_ref holds that class.
            if (id_showPrompt_Landroid_app_Activity_ == IntPtr.Zero)
                id_showPrompt_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "showPrompt", "(Landroid/app/Activity;)V");
            JValue* args = stackalloc JValue[1];
            // A null activity is sent as a null reference.
            args[0] = new JValue(activity == null ? IntPtr.Zero : activity.Handle);
            JNIEnv.CallVoidMethod(Handle, id_showPrompt_Landroid_app_Activity_, args);
        }
    }
}
