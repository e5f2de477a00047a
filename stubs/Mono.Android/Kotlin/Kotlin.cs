// Stand-in for the Kotlin standard library types the bindings name (Xamarin.Kotlin.StdLib): peers of Kotlin objects
// held by the recording JVM stand-in, the function interfaces with their invokers.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin
{
    [Register("kotlin/Pair", DoNotGenerateAcw = true)]
    public sealed partial class Pair : Java.Lang.Object, Java.IO.ISerializable
    {
        public Pair(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Kotlin.Enums
{
    [Register("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
    public partial interface IEnumEntries : IJavaObject { }

    [Register("kotlin/enums/EnumEntries", DoNotGenerateAcw = true)]
    internal partial class IEnumEntriesInvoker : Java.Lang.Object, IEnumEntries
    {
        public IEnumEntriesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
    public partial interface IFunction0 : IJavaObject
    {
        Java.Lang.Object Invoke();
    }

    [Register("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
    public partial interface IFunction1 : IJavaObject
    {
        Java.Lang.Object Invoke(Java.Lang.Object p0);
    }

    [Register("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
    public partial interface IFunction2 : IJavaObject
    {
        Java.Lang.Object Invoke(Java.Lang.Object p0, Java.Lang.Object p1);
    }

    // Calling a Kotlin lambda that Java handed over is a Java call.
    [Register("kotlin/jvm/functions/Function0", DoNotGenerateAcw = true)]
    internal partial class IFunction0Invoker : Java.Lang.Object, IFunction0
    {
        public IFunction0Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public Java.Lang.Object Invoke() => (Java.Lang.Object)JvmStandIn.GetObject(JvmStandIn.FromManaged(
            JvmStandIn.Record("call", "kotlin/jvm/functions/Function0", "invoke", "()Ljava/lang/Object;", Array.Empty<object>(), Handle)), typeof(Java.Lang.Object));
    }

    [Register("kotlin/jvm/functions/Function1", DoNotGenerateAcw = true)]
    internal partial class IFunction1Invoker : Java.Lang.Object, IFunction1
    {
        public IFunction1Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public Java.Lang.Object Invoke(Java.Lang.Object p0) => (Java.Lang.Object)JvmStandIn.GetObject(JvmStandIn.FromManaged(
            JvmStandIn.Record("call", "kotlin/jvm/functions/Function1", "invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", new object[] { p0 }, Handle)), typeof(Java.Lang.Object));
    }

    [Register("kotlin/jvm/functions/Function2", DoNotGenerateAcw = true)]
    internal partial class IFunction2Invoker : Java.Lang.Object, IFunction2
    {
        public IFunction2Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public Java.Lang.Object Invoke(Java.Lang.Object p0, Java.Lang.Object p1) => (Java.Lang.Object)JvmStandIn.GetObject(JvmStandIn.FromManaged(
            JvmStandIn.Record("call", "kotlin/jvm/functions/Function2", "invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", new object[] { p0, p1 }, Handle)), typeof(Java.Lang.Object));
    }
}

namespace Kotlin.Jvm.Internal
{
    [Register("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
    public sealed partial class DefaultConstructorMarker : Java.Lang.Object
    {
        public DefaultConstructorMarker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
