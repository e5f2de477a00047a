// Stand-in for the java.lang classes the project uses (Mono.Android): String, Class, Enum, Number and the boxed
// types, the interfaces, and JavaSystem. Their content lives in the JVM stand-in's table beside their handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public partial interface ICharSequence : IJavaObject { }

    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject
    {
        void Run();
    }

    [Register("java/lang/AutoCloseable", "", "Java.Lang.IAutoCloseableInvoker")]
    public partial interface IAutoCloseable : IJavaObject
    {
        void Close();
    }

    // Peers of Java objects that implement these interfaces and have no managed class: their calls go to Java.
    [Register("java/lang/CharSequence", DoNotGenerateAcw = true)]
    internal partial class ICharSequenceInvoker : Object, ICharSequence
    {
        public ICharSequenceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    internal partial class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public void Run() => JvmStandIn.Record("call", "java/lang/Runnable", "run", "()V", Array.Empty<object>(), Handle);
    }

    [Register("java/lang/AutoCloseable", DoNotGenerateAcw = true)]
    internal partial class IAutoCloseableInvoker : Object, IAutoCloseable
    {
        public IAutoCloseableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public void Close() => JvmStandIn.Record("call", "java/lang/AutoCloseable", "close", "()V", Array.Empty<object>(), Handle);
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        public String(string value) : base(JvmStandIn.Alloc("java/lang/String", value ?? ""), JniHandleOwnership.TransferLocalRef) { }
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public override string ToString() => JvmStandIn.Entry(Handle)?.Value as string;
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        // The class's binary name, dotted ("java.lang.String").
        public string Name => (JvmStandIn.Entry(Handle)?.Value as string)?.Replace('/', '.');
        public override string ToString() => "class " + Name;
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object, Java.IO.ISerializable
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        // The constant's name: what Java answers, else the name of the static field that holds it.
        public string Name() => JvmStandIn.CallOrField("java/lang/Enum", "name", "()Ljava/lang/String;", Handle, "name") as string;
    }

    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Object
    {
        protected Number() { }
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        // The boxed value this Java number holds.
        protected object Value => JvmStandIn.Entry(Handle)?.Value;
        public int IntValue() => Convert.ToInt32(Value);
        public long LongValue() => Convert.ToInt64(Value);
        public float FloatValue() => Convert.ToSingle(Value);
        public double DoubleValue() => Convert.ToDouble(Value);
        public override string ToString() => Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        public Boolean(bool value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public bool BooleanValue() => (bool)JvmStandIn.Entry(Handle).Value;
        public override string ToString() => BooleanValue() ? "true" : "false";
    }

    [Register("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed partial class Byte : Number
    {
        public Byte(sbyte value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Byte(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public sbyte ByteValue() => Convert.ToSByte(Value);
    }

    [Register("java/lang/Short", DoNotGenerateAcw = true)]
    public sealed partial class Short : Number
    {
        public Short(short value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Short(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public short ShortValue() => Convert.ToInt16(Value);
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Number
    {
        public Integer(int value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number
    {
        public Long(long value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Number
    {
        public Float(float value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Number
    {
        public Double(double value) : base(JvmStandIn.FromManaged(value), JniHandleOwnership.TransferLocalRef) { }
        public Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    // java.lang.System's properties as a phone with no proxy configured has them; SetProperty changes them for the run.
    public static partial class JavaSystem
    {
        static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> properties =
            new System.Collections.Concurrent.ConcurrentDictionary<string, string>
            {
                ["line.separator"] = "\n",
                ["file.separator"] = "/",
                ["os.name"] = "Linux",
                ["java.io.tmpdir"] = System.IO.Path.GetTempPath(),
                ["user.dir"] = Environment.CurrentDirectory,
            };

        public static string GetProperty(string name) => properties.TryGetValue(name, out var v) ? v : null;

        public static string SetProperty(string name, string value)
        {
            properties.TryGetValue(name, out var old);
            properties[name] = value;
            return old;
        }
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public partial interface IAnnotation : IJavaObject { }

    [Register("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
    internal partial class IAnnotationInvoker : Java.Lang.Object, IAnnotation
    {
        public IAnnotationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
