// Stand-in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. No JVM runs here:
// a peer's handle is a number that the recording JVM stand-in (Android.Runtime.JNIEnv) hands out.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object() { }

        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; protected set; }

        public virtual void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        protected virtual void Dispose(bool disposing) { }
    }
}
