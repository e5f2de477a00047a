// Stand-in for Android.Runtime's stream bridges (InputStreamInvoker/Adapter, OutputStreamInvoker/Adapter; Mono.Android):
// a System.IO.Stream handed to Java is held as is by the JVM stand-in; a Java stream comes back as that Stream,
// or, for a managed java.io stream peer, as a Stream over its Read/Write.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
    public partial class InputStreamInvoker : Stream
    {
        public InputStreamInvoker(Java.IO.InputStream stream) { BaseInputStream = stream; }
        public Java.IO.InputStream BaseInputStream { get; }

        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var e = JvmStandIn.Entry(handle);
            if (e == null) return null;
            return e.Value as Stream ?? new InputStreamInvoker((Java.IO.InputStream)JvmStandIn.GetObject(handle, typeof(Java.IO.InputStream)));
        }

        public override int Read(byte[] buffer, int offset, int count) => Math.Max(0, BaseInputStream.Read(buffer, offset, count));
        public override void Close() { BaseInputStream.Close(); base.Close(); }
        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }

    public partial class OutputStreamInvoker : Stream
    {
        public OutputStreamInvoker(Java.IO.OutputStream stream) { BaseOutputStream = stream; }
        public Java.IO.OutputStream BaseOutputStream { get; }

        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var e = JvmStandIn.Entry(handle);
            if (e == null) return null;
            return e.Value as Stream ?? new OutputStreamInvoker((Java.IO.OutputStream)JvmStandIn.GetObject(handle, typeof(Java.IO.OutputStream)));
        }

        public override void Write(byte[] buffer, int offset, int count) => BaseOutputStream.Write(buffer, offset, count);
        public override void Flush() => BaseOutputStream.Flush();
        public override void Close() { BaseOutputStream.Close(); base.Close(); }
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }

    public partial class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value is InputStreamInvoker i ? i.BaseInputStream.Handle
            : value == null ? IntPtr.Zero : JvmStandIn.Alloc("java/io/InputStream", value);
    }

    public partial class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value is OutputStreamInvoker o ? o.BaseOutputStream.Handle
            : value == null ? IntPtr.Zero : JvmStandIn.Alloc("java/io/OutputStream", value);
    }
}
