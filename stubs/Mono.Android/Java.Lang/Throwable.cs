// Stand-in for Java.Lang.Throwable and its exception subclasses (Mono.Android): a System.Exception that is also the
// managed peer of a Java throwable in the recording JVM stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        IntPtr handle;
        bool lazyPeer;

        public Throwable() { lazyPeer = true; }
        public Throwable(string message) : base(message) { lazyPeer = true; }
        public Throwable(string message, Throwable cause) : base(message, cause) { lazyPeer = true; }
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && lazyPeer)
                {
                    lazyPeer = false;
                    SetHandle(JvmStandIn.Alloc(JvmStandIn.JavaClassOf(GetType())), JniHandleOwnership.TransferLocalRef);
                }
                return handle;
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JvmStandIn.Bind(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            JvmStandIn.Unbind(handle, this);
            handle = IntPtr.Zero;
            lazyPeer = false;
        }

        protected virtual void Dispose(bool disposing) { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
