// Stand-in for the java.io classes the project uses (Mono.Android): File and FileOutputStream over the host's file
// system; the abstract streams with java.io's own default behaviour; the data streams as bound library classes
// whose calls go to the recording JVM stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
    public partial interface ISerializable : IJavaObject { }

    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    internal partial class ISerializableInvoker : Java.Lang.Object, ISerializable
    {
        public ISerializableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
    public partial interface ICloseable : Java.Lang.IAutoCloseable { }

    [Register("java/io/Closeable", DoNotGenerateAcw = true)]
    internal partial class ICloseableInvoker : Java.Lang.Object, ICloseable
    {
        public ICloseableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public void Close() => JvmStandIn.Record("call", "java/io/Closeable", "close", "()V", Array.Empty<object>(), Handle);
    }

    [Register("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, ISerializable
    {
        public File(string pathname) : base(JvmStandIn.Alloc("java/io/File"), JniHandleOwnership.TransferLocalRef) { Path = pathname; }
        public File(File parent, string child) : this(parent == null ? child : System.IO.Path.Combine(parent.Path, child)) { }
        public File(string parent, string child) : this(parent == null ? child : System.IO.Path.Combine(parent, child)) { }
        public File(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        // java.io.File's path field, kept with the Java object.
        public string Path
        {
            get => JvmStandIn.Entry(Handle).Fields.TryGetValue("path", out var p) ? (string)p : "";
            private set => JvmStandIn.Entry(Handle).Fields["path"] = value;
        }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path);
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool IsDirectory => System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists()) return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) System.IO.File.Delete(Path);
            else if (System.IO.Directory.Exists(Path) && System.IO.Directory.GetFileSystemEntries(Path).Length == 0) System.IO.Directory.Delete(Path);
            else return false;
            return true;
        }

        public override string ToString() => Path;
    }

    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    public abstract partial class InputStream : Java.Lang.Object, ICloseable
    {
        protected InputStream() { }
        protected InputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract int Read();

        public virtual int Read(byte[] b) => Read(b, 0, b.Length);

        // java.io.InputStream's default: byte by byte through Read() until the end (-1) or len bytes.
        public virtual int Read(byte[] b, int off, int len)
        {
            if (len == 0) return 0;
            int n = 0;
            for (int c; n < len && (c = Read()) != -1; n++) b[off + n] = (byte)c;
            return n == 0 ? -1 : n;
        }

        public virtual void Close() { }
    }

    [Register("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract partial class OutputStream : Java.Lang.Object, ICloseable
    {
        protected OutputStream() { }
        protected OutputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract void Write(int b);

        public virtual void Write(byte[] buffer) => Write(buffer, 0, buffer.Length);

        public virtual void Write(byte[] buffer, int offset, int count)
        {
            for (int i = 0; i < count; i++) Write(buffer[offset + i]);
        }

        public virtual void Flush() { }
        public virtual void Close() { }
    }

    [Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public partial class FileOutputStream : OutputStream
    {
        System.IO.FileStream stream;

        public FileOutputStream(File file) : this(file.Path) { }
        public FileOutputStream(string name) { stream = new System.IO.FileStream(name, System.IO.FileMode.Create, System.IO.FileAccess.Write); }
        protected FileOutputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override void Write(int b) => stream.WriteByte((byte)b);
        public override void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
        public override void Flush() => stream.Flush();
        public override void Close() => stream.Dispose();
    }

    // Library streams with no managed behaviour: their reads and writes are Java calls.
    [Register("java/io/DataInputStream", DoNotGenerateAcw = true)]
    public partial class DataInputStream : InputStream
    {
        protected DataInputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override int Read() => JvmStandIn.Return<int>(JvmStandIn.Record("call", "java/io/DataInputStream", "read", "()I", Array.Empty<object>(), Handle));
    }

    [Register("java/io/DataOutputStream", DoNotGenerateAcw = true)]
    public partial class DataOutputStream : OutputStream
    {
        protected DataOutputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override void Write(int b) => JvmStandIn.Record("call", "java/io/DataOutputStream", "write", "(I)V", new object[] { b }, Handle);
    }

    [Register("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
    public partial class ByteArrayInputStream : InputStream
    {
        byte[] buf;
        int pos;

        public ByteArrayInputStream(byte[] buf) { this.buf = buf; }
        protected ByteArrayInputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override int Read() => buf != null && pos < buf.Length ? buf[pos++] : -1;
    }
}
