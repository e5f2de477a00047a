// Stand-in for the conversions Mono.Android's Java.Lang.Object offers between .NET values and Java objects (the
// platform side needs them: Android APIs take Java.Lang.Object arguments, e.g. Context.GetString(id, args) or a
// web view's file chooser callback given a Uri[]).
namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(float value) => new Float(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(Object[] value) =>
            value == null ? null : new Android.Runtime.JavaArray<Object>(Java.Interop.JvmStandIn.FromManaged(value), Android.Runtime.JniHandleOwnership.TransferLocalRef);
        public static explicit operator string(Object value) => value?.ToString();
        public static explicit operator int(Object value) => ((Number)value).IntValue();
    }
}
