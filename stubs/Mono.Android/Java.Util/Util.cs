// Stand-in for the java.util, java.math, java.nio and java.net types the project names (Mono.Android): peers of Java
// objects held by the recording JVM stand-in; Locale over the host's culture; URLConnection's content-type guess.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    [Register("java/util/EventListener", "", "Java.Util.IEventListenerInvoker")]
    public partial interface IEventListener : IJavaObject { }

    [Register("java/util/EventListener", DoNotGenerateAcw = true)]
    internal partial class IEventListenerInvoker : Java.Lang.Object, IEventListener
    {
        public IEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/EventObject", DoNotGenerateAcw = true)]
    public partial class EventObject : Java.Lang.Object, Java.IO.ISerializable
    {
        protected EventObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object, Java.IO.ISerializable
    {
        protected Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed partial class UUID : Java.Lang.Object, Java.IO.ISerializable
    {
        public UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    // java.util.Locale: a language tag; the default is the host's current culture.
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed partial class Locale : Java.Lang.Object, Java.IO.ISerializable
    {
        public Locale(string language) : base(JvmStandIn.Alloc("java/util/Locale", (language ?? "").ToLowerInvariant()), JniHandleOwnership.TransferLocalRef) { }
        public Locale(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Locale Default => new Locale(CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "iv" ? "en" : CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

        public string Language => JvmStandIn.Entry(Handle).Value as string ?? "";

        public override string ToString() => Language;
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public partial interface IExecutor : IJavaObject { }

    [Register("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
    internal partial class IExecutorInvoker : Java.Lang.Object, IExecutor
    {
        public IExecutorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
    public partial interface IFuture : IJavaObject { }

    [Register("java/util/concurrent/Future", DoNotGenerateAcw = true)]
    internal partial class IFutureInvoker : Java.Lang.Object, IFuture
    {
        public IFutureInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Util.Logging
{
    [Register("java/util/logging/Logger", DoNotGenerateAcw = true)]
    public partial class Logger : Java.Lang.Object
    {
        protected Logger(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Math
{
    [Register("java/math/BigInteger", DoNotGenerateAcw = true)]
    public partial class BigInteger : Java.Lang.Number
    {
        protected BigInteger(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Nio
{
    [Register("java/nio/Buffer", DoNotGenerateAcw = true)]
    public abstract partial class Buffer : Java.Lang.Object
    {
        protected Buffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract partial class ByteBuffer : Buffer
    {
        protected ByteBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    internal partial class ByteBufferInvoker : ByteBuffer
    {
        public ByteBufferInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Nio.Charset
{
    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    public abstract partial class Charset : Java.Lang.Object
    {
        protected Charset(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/nio/charset/Charset", DoNotGenerateAcw = true)]
    internal partial class CharsetInvoker : Charset
    {
        public CharsetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Net
{
    [Register("java/net/URLConnection", DoNotGenerateAcw = true)]
    public abstract partial class URLConnection : Java.Lang.Object
    {
        protected URLConnection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        // java.net.URLConnection's guess from a file name's extension (its content-types table); null when unknown.
        public static string GuessContentTypeFromName(string fname)
        {
            var ext = System.IO.Path.GetExtension(fname ?? "").TrimStart('.').ToLowerInvariant();
            return ext switch
            {
                "jpg" or "jpeg" or "jpe" => "image/jpeg", "png" => "image/png", "gif" => "image/gif", "bmp" => "image/bmp",
                "pdf" => "application/pdf", "txt" or "text" or "java" or "c" or "h" => "text/plain", "htm" or "html" => "text/html",
                "xml" => "application/xml", "zip" => "application/zip", "mp4" => "video/mp4", "mp3" => "audio/mpeg",
                "wav" => "audio/x-wav", "json" => "application/json",
                _ => null,
            };
        }
    }

    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public abstract partial class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Sql
{
    [Register("java/sql/SQLException", DoNotGenerateAcw = true)]
    public partial class SQLException : Java.Lang.Exception
    {
        protected SQLException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Security.Acl
{
    [Register("java/security/acl/AclNotFoundException", DoNotGenerateAcw = true)]
    public partial class AclNotFoundException : Java.Lang.Exception
    {
        protected AclNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
