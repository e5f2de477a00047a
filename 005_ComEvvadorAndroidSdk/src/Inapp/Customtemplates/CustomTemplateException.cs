/*
 * Wraps a Java runtime exception so it can be thrown and caught from managed code. One constructor
 * adopts an existing Java throwable. The other builds a new Java exception from a message and an
 * optional cause.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates
{
    // class CustomTemplateException
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateException", DoNotGenerateAcw = true)]
    public sealed class CustomTemplateException : Java.Lang.RuntimeException
    {
        private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateException", typeof(CustomTemplateException));

        internal static new System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts a Java throwable that already exists. transfer decides whether this wrapper takes
        /// over the reference.
        /// </summary>
        internal CustomTemplateException(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // .ctor
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe CustomTemplateException(string message, Java.Lang.Throwable cause) : base(System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached at this point, no second Java instance is
            // created.
            if (Handle != System.IntPtr.Zero)
            {
                return;
            }

            // Local reference for the message, released in finally.
            System.IntPtr nativeMessage = global::Android.Runtime.JNIEnv.NewString(message);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(nativeMessage);
                // A null cause is passed as a zero handle, which Java receives as a null cause.
                args[1] = new Java.Interop.JniArgumentValue(cause == null ? System.IntPtr.Zero : cause.Handle);
                Java.Interop.JniObjectReference created = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType(), args);
                // The handle is bound between allocation and the Java constructor call. Any
                // callback the Java constructor makes therefore finds this managed peer instead of
                // creating another.
                SetHandle(created.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments on the object
                // just allocated.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeMessage);
                // Keeps the cause's wrapper alive until the Java constructor has finished using
                // its handle.
                System.GC.KeepAlive(cause);
            }
        }
    }
}
