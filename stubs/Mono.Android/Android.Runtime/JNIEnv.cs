// Stand-in for Android.Runtime.JNIEnv and JValue (Mono.Android): strings, arrays, references and the old
// GetMethodID/Call*Method path, all over the recording JVM stand-in's handle table (Java.Interop.JvmStandIn).
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public partial struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(sbyte value) : this() { b = value; }
        public JValue(char value) : this() { c = value; }
        public JValue(short value) : this() { s = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }

        internal object ToManaged(string descriptor) => descriptor[0] switch
        {
            'Z' => z, 'B' => b, 'C' => c, 'S' => s, 'I' => i, 'J' => j, 'F' => f, 'D' => d,
            _ => JvmStandIn.ToManaged(l),
        };
    }

    public static unsafe partial class JNIEnv
    {
        // ---- references ----
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr NewLocalRef(IntPtr jobject) => jobject;
        // Handles double as object identities here, so dropping a reference keeps the object.
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }

        // ---- strings ----
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JvmStandIn.FromManaged(text);
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)JvmStandIn.ToManaged(value, typeof(string));

        // ---- classes ----
        public static IntPtr FindClass(string classname) => JvmStandIn.ClassRef(classname.Replace('.', '/'));
        public static IntPtr GetObjectClass(IntPtr jobject) => JvmStandIn.ClassRef(JvmStandIn.ClassName(jobject));
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JvmStandIn.IsInstanceOf(obj, clazz);
        public static string GetClassNameFromInstance(IntPtr jobject) => JvmStandIn.ClassName(jobject)?.Replace('/', '.');

        // ---- arrays ----
        public static IntPtr NewArray(bool[] array) => NewArrayOf(array);
        public static IntPtr NewArray(byte[] array) => NewArrayOf(array);
        public static IntPtr NewArray(char[] array) => NewArrayOf(array);
        public static IntPtr NewArray(short[] array) => NewArrayOf(array);
        public static IntPtr NewArray(int[] array) => NewArrayOf(array);
        public static IntPtr NewArray(long[] array) => NewArrayOf(array);
        public static IntPtr NewArray(float[] array) => NewArrayOf(array);
        public static IntPtr NewArray(double[] array) => NewArrayOf(array);
        public static IntPtr NewArray(string[] array) => NewArrayOf(array);
        public static IntPtr NewArray<T>(T[] array) => NewArrayOf(array);
        static IntPtr NewArrayOf(Array array) => array == null ? IntPtr.Zero : JvmStandIn.FromManaged(array);

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) =>
            array_ptr == IntPtr.Zero ? null : JvmStandIn.CopyOut(JvmStandIn.Entry(array_ptr).Value as Array, element_type ?? typeof(object));
        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        // Java array -> managed array, and back.
        public static void CopyArray(IntPtr src, bool[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, byte[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, char[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, short[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, int[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, long[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, float[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, double[] dest) => CopyOut(src, dest);
        public static void CopyArray(IntPtr src, string[] dest) => CopyOut(src, dest);
        public static void CopyArray<T>(IntPtr src, T[] dest) => CopyOut(src, dest);
        public static void CopyArray(bool[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(byte[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(char[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(short[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(int[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(long[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(float[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(double[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray(string[] src, IntPtr dest) => CopyIn(src, dest);
        public static void CopyArray<T>(T[] src, IntPtr dest) => CopyIn(src, dest);

        static void CopyOut(IntPtr src, Array dest)
        {
            var java = JvmStandIn.Entry(src)?.Value as Array;
            if (java == null || dest == null) return;
            var copy = JvmStandIn.CopyOut(java, dest.GetType().GetElementType());
            Array.Copy(copy, dest, Math.Min(copy.Length, dest.Length));
        }

        static void CopyIn(Array src, IntPtr dest)
        {
            var java = JvmStandIn.Entry(dest)?.Value as Array;
            if (java == null || src == null) return;
            var copy = JvmStandIn.CopyOut(src, java.GetType().GetElementType());
            Array.Copy(copy, java, Math.Min(copy.Length, java.Length));
        }

        // ---- the old invoker path ----
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JvmStandIn.MethodId(kls, name, signature);

        static object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var (cls, name, sig) = JvmStandIn.Method(jmethod);
            var ps = JniSignature.Parameters(sig);
            var args = new object[ps.Count];
            for (int k = 0; k < ps.Count; k++) args[k] = parms[k].ToManaged(ps[k]);
            return JvmStandIn.Record("call", cls, name, sig, args, jobject);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<bool>(Call(jobject, jmethod, null));
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<bool>(Call(jobject, jmethod, parms));
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<sbyte>(Call(jobject, jmethod, null));
        public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<sbyte>(Call(jobject, jmethod, parms));
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<short>(Call(jobject, jmethod, null));
        public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<short>(Call(jobject, jmethod, parms));
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<double>(Call(jobject, jmethod, null));
        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<double>(Call(jobject, jmethod, parms));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<int>(Call(jobject, jmethod, null));
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<int>(Call(jobject, jmethod, parms));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<long>(Call(jobject, jmethod, null));
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<long>(Call(jobject, jmethod, parms));
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.Return<float>(Call(jobject, jmethod, null));
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.Return<float>(Call(jobject, jmethod, parms));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JvmStandIn.FromManaged(Call(jobject, jmethod, null));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JvmStandIn.FromManaged(Call(jobject, jmethod, parms));
    }
}
