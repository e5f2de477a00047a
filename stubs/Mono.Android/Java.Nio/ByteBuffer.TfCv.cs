// Stand-in for java.nio.ByteBuffer.wrap (Mono.Android's Java.Nio.ByteBuffer.Wrap): how a caller hands bytes, such as a TensorFlow Lite model, to Java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Nio
{
    public abstract partial class ByteBuffer
    {
        // A Java buffer backed by the array itself, as wrap() does: what Java writes into it, the caller's array shows.
        public static ByteBuffer Wrap(byte[] array)
        {
            var h = JvmStandIn.Alloc("java/nio/ByteBuffer", array);
            JvmStandIn.Record("static", "java/nio/ByteBuffer", "wrap", "([B)Ljava/nio/ByteBuffer;", new object[] { array?.Clone() }, IntPtr.Zero);
            return GetObject<ByteBuffer>(h, JniHandleOwnership.TransferLocalRef);
        }
    }
}
