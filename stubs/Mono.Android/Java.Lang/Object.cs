// Stand-in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. No JVM runs here: a peer's
// handle is a number in the recording JVM stand-in's table (Java.Interop.JvmStandIn). A peer made in managed code
// (new Foo() of an app class) gets its Java object when its handle is first asked for.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;
        bool lazyPeer;

        public Object() { lazyPeer = true; }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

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

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JvmStandIn.GetObject(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JvmStandIn.GetObject(handle, typeof(T));

        // The Java class of this object.
        public Class Class => GetObject<Class>(JNIEnv.GetObjectClass(Handle), JniHandleOwnership.TransferLocalRef);

        public void Dispose()
        {
            Dispose(true);
            JvmStandIn.Unbind(handle, this);
            handle = IntPtr.Zero;
            lazyPeer = false;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        // Java's Object.equals: the same object.
        public virtual bool Equals(Object obj) => ReferenceEquals(this, obj) || (obj != null && handle != IntPtr.Zero && handle == obj.handle);

        public override bool Equals(object obj) => obj is Object o ? Equals(o) : false;

        public override int GetHashCode() => base.GetHashCode();

        // Java's Object.toString: the class name and an identity number.
        public override string ToString() => JvmStandIn.ClassName(Handle)?.Replace('/', '.') + "@" + ((long)Handle).ToString("x");
    }
}
