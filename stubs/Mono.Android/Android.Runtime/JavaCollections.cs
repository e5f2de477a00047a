// Stand-in for Android.Runtime's Java collection and array wrappers (JavaList, JavaDictionary, JavaCollection,
// JavaSet, JavaArray; Mono.Android): a Java collection in the JVM stand-in holds managed values; FromJniHandle
// gives it to managed code as the collection type asked for, ToLocalJniHandle hands Java a copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList : Java.Lang.Object
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList)JvmStandIn.ToManaged(handle, typeof(IList));
        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/ArrayList", items.Cast<object>().ToList());
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList<T> : JavaList
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IList<T>)JvmStandIn.ToManaged(handle, typeof(IList<T>));
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/ArrayList", items.Cast<object>().ToList());
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary : Java.Lang.Object
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary)JvmStandIn.ToManaged(handle, typeof(IDictionary));
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/HashMap", Copy(dictionary));

        internal static Dictionary<object, object> Copy(IEnumerable entries)
        {
            var map = new Dictionary<object, object>();
            foreach (var kv in entries)
            {
                var t = kv.GetType();
                if (kv is DictionaryEntry de) map[de.Key] = de.Value;
                else map[t.GetProperty("Key").GetValue(kv)] = t.GetProperty("Value").GetValue(kv);
            }
            return map;
        }
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary<K, V> : JavaDictionary
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (IDictionary<K, V>)JvmStandIn.ToManaged(handle, typeof(IDictionary<K, V>));
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/HashMap", Copy(dictionary));
    }

    [Register("java/util/Collection", DoNotGenerateAcw = true)]
    public partial class JavaCollection : Java.Lang.Object
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection)JvmStandIn.ToManaged(handle, typeof(IList));
        public static IntPtr ToLocalJniHandle(ICollection items) => items == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/ArrayList", items.Cast<object>().ToList());
    }

    [Register("java/util/Collection", DoNotGenerateAcw = true)]
    public partial class JavaCollection<T> : JavaCollection
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (ICollection<T>)JvmStandIn.ToManaged(handle, typeof(IList<T>));
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/ArrayList", items.Cast<object>().ToList());
    }

    [Register("java/util/HashSet", DoNotGenerateAcw = true)]
    public partial class JavaSet<T> : Java.Lang.Object
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            JvmStandIn.ToManaged(handle, typeof(IList<T>)) is IEnumerable<T> items ? new HashSet<T>(items) : null;
        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JvmStandIn.Alloc("java/util/HashSet", items.Cast<object>().Distinct().ToList());
    }

    public partial class JavaArray<T> : Java.Lang.Object
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (T[])JvmStandIn.ToManaged(handle, typeof(T[]));
        public static IntPtr ToLocalJniHandle(IList<T> value) => value == null ? IntPtr.Zero : JvmStandIn.FromManaged(value.ToArray());
    }
}
