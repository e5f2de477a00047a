// Stand-in for the Java VM behind the bindings: a recording heap of Java objects, no JVM.
//
// Public API (other stand-ins and tests build on exactly this; keep it stable):
//   JvmStandIn.Calls      IReadOnlyList<JavaCall>: every Java call made through the two choke points, in order:
//                         JniPeerMembers.{InstanceMethods,StaticMethods}.Invoke*/StartCreateInstance, the field
//                         tables' Get*/SetValue, and the old JNIEnv.GetMethodID + JNIEnv.Call*Method path.
//   JavaCall              Kind ("new", "call", "static", "get", "set", "getstatic", "setstatic"), ClassName (JNI form,
//                         "org/ejbca/cvc/CertificateParser"), MemberName ("<init>" for constructors), Signature
//                         ("([B)Lorg/ejbca/cvc/CVCertificate;", a field's type for fields), Arguments (object[]: the
//                         marshalled arguments turned back into managed values: primitives, string, arrays, collections,
//                         streams, peers; null for a null reference), Handle and Instance (the receiver's handle and
//                         managed peer; Zero and null for static members).
//   JvmStandIn.Reset()    Starts a new recording session for the calling flow (an AsyncLocal, so tests running in
//                         parallel don't see each other's calls or answers): no calls, no answers.
//   JvmStandIn.Answer(className, memberNameAndSignature, Func<JavaCall, object> answer)
//                         Registers what Java answers: className in JNI form ("a/b/C", dots are accepted) names the
//                         class the binding calls through (or the receiver's class); memberNameAndSignature is the
//                         binding's encoded member, "name.(args)ret" ("parseCertificate.([B)Lorg/ejbca/cvc/CVCertificate;"),
//                         "name.Type" for a field, "<init>.(args)V" for a constructor, or just "name" for every overload.
//                         The answer is a managed value (bool/int/long/..., string, array, IList, IDictionary, Stream,
//                         a peer, or an IntPtr handle) that the stand-in marshals back; a Java.Lang.Throwable it
//                         throws reaches the caller. Without an answer: primitives are 0/false, objects null,
//                         fields read what was last set (static object fields of a class type hold one object of
//                         that type, as a class initializer leaves them).
//   JvmStandIn.NewObject(className [, value])  A Java object of that class with no managed peer yet (value: its
//                         string/array/boxed content); GetObject<T> later makes the peer of the most derived bound type
//                         (an interface's or abstract class's invoker when that is all that is bound). Name an
//                         interface to get an object implementing it: IsInstanceOf compares class names, then the
//                         managed types bound to them.
//   JvmStandIn.CallBack(target, name, signature, args)  Java calling a managed object: finds the [Register]ed member,
//                         runs the binding's registered n_* handler through its connector, returns the managed result.
//   Also public, the marshalling itself: FromManaged(value) -> handle, ToManaged(handle[, type]), Convert(value, type),
//   GetObject(handle, type).
// Handles are numbers in one process-wide table; peers stay registered until disposed.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
    public sealed partial class JavaCall
    {
        public string Kind { get; internal set; }
        public string ClassName { get; internal set; }
        public string MemberName { get; internal set; }
        public string Signature { get; internal set; }
        public object[] Arguments { get; internal set; }
        public IntPtr Handle { get; internal set; }
        public IJavaPeerable Instance => Handle == IntPtr.Zero ? null : JvmStandIn.Peer(Handle);
        public override string ToString() =>
            $"{ClassName}.{MemberName}{(Signature.StartsWith("(") ? "" : ":")}{Signature}({string.Join(", ", Arguments.Select(JvmStandIn.Show))})";
    }

    public static partial class JvmStandIn
    {
        sealed partial class Session
        {
            public readonly List<JavaCall> Calls = new List<JavaCall>();
            public readonly Dictionary<string, Func<JavaCall, object>> Answers = new Dictionary<string, Func<JavaCall, object>>();
        }

        internal sealed partial class JObject
        {
            public string Class;
            public object Value;
            public IJavaPeerable Peer;
            public readonly ConcurrentDictionary<string, object> Fields = new ConcurrentDictionary<string, object>();
        }

        static readonly Session global = new Session();
        static readonly AsyncLocal<Session> current = new AsyncLocal<Session>();
        static Session Now => current.Value ?? global;
        static readonly ConcurrentDictionary<long, JObject> heap = new ConcurrentDictionary<long, JObject>();
        static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr>();
        static readonly ConcurrentDictionary<long, (string Class, string Name, string Sig)> methodIds = new ConcurrentDictionary<long, (string, string, string)>();
        static long next = 0x10000;

        public static IReadOnlyList<JavaCall> Calls { get { var s = Now; lock (s) return s.Calls.ToArray(); } }

        public static void Reset() => current.Value = new Session();

        public static void Answer(string className, string memberNameAndSignature, Func<JavaCall, object> answer)
        {
            var s = Now;
            lock (s) s.Answers[Jni(className) + "|" + memberNameAndSignature] = answer;
        }

        public static IntPtr NewObject(string className, object value = null) => Alloc(Jni(className), value);

        static string Jni(string name) => name.Replace('.', '/');

        // ---- heap ----

        internal static IntPtr Alloc(string cls, object value = null)
        {
            var h = Interlocked.Increment(ref next);
            heap[h] = new JObject { Class = cls, Value = value };
            return new IntPtr(h);
        }

        internal static JObject Entry(IntPtr h) =>
            h == IntPtr.Zero ? null : heap.GetOrAdd((long)h, _ => new JObject { Class = "java/lang/Object" });

        internal static IJavaPeerable Peer(IntPtr h) => h == IntPtr.Zero ? null : Entry(h).Peer;

        internal static IntPtr ClassRef(string cls) => classes.GetOrAdd(cls, c => Alloc("java/lang/Class", c));

        internal static string ClassName(IntPtr h) => Entry(h)?.Class;

        internal static void Bind(IntPtr h, IJavaPeerable peer)
        {
            if (h == IntPtr.Zero) return;
            var e = Entry(h);
            if (e.Peer == null || e.Peer.GetType().IsAssignableFrom(peer.GetType())) e.Peer = peer;
        }

        internal static void Unbind(IntPtr h, IJavaPeerable peer)
        {
            if (h != IntPtr.Zero && heap.TryGetValue((long)h, out var e) && ReferenceEquals(e.Peer, peer)) e.Peer = null;
        }

        internal static IntPtr MethodId(IntPtr cls, string name, string sig)
        {
            var h = Interlocked.Increment(ref next);
            methodIds[h] = (Entry(cls)?.Value as string ?? "java/lang/Object", name, sig);
            return new IntPtr(h);
        }

        internal static (string Class, string Name, string Sig) Method(IntPtr id) => methodIds[(long)id];

        // The Java class of a managed type: its [Register]ed name; for a platform class its package and name
        // (Android.Content.Intent: android/content/Intent); for a managed subclass the name of the Java class
        // generated for it ("crc64<hash of its namespace>/Name", as the real build names them).
        internal static string JavaClassOf(Type t)
        {
            if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r) return r.Name;
            if (!typeof(IJavaObject).IsAssignableFrom(t)) return "java/lang/Object";
            if (t.Assembly == typeof(JvmStandIn).Assembly)
                return t.Namespace.ToLowerInvariant().Replace('.', '/') + "/" + t.FullName.Substring(t.Namespace.Length + 1).Replace('+', '$');
            ulong hash = 14695981039346656037;
            foreach (var ch in t.Namespace + ":" + t.Assembly.GetName().Name) hash = (hash ^ ch) * 1099511628211;
            return "crc64" + hash.ToString("x16") + "/" + t.Name;
        }

        // ---- calls ----

        internal static unsafe object Invoke(string kind, string cls, string encoded, IntPtr self, JniArgumentValue* args)
        {
            SplitMember(encoded, out var name, out var sig);
            var ps = JniSignature.Parameters(sig);
            var managed = new object[ps.Count];
            for (int i = 0; i < ps.Count; i++) managed[i] = args[i].ToManaged(ps[i]);
            return Record(kind, cls, name, sig, managed, self);
        }

        internal static object Record(string kind, string cls, string name, string sig, object[] args, IntPtr self)
        {
            var call = new JavaCall { Kind = kind, ClassName = cls, MemberName = name, Signature = sig, Arguments = args, Handle = self };
            var s = Now;
            Func<JavaCall, object> answer;
            lock (s)
            {
                s.Calls.Add(call);
                var own = ClassName(self);
                answer = Find(s, cls, name, sig) ?? (own != null && own != cls ? Find(s, own, name, sig) : null);
            }
            return answer?.Invoke(call);
        }

        static Func<JavaCall, object> Find(Session s, string cls, string name, string sig) =>
            s.Answers.TryGetValue(cls + "|" + name + "." + sig, out var a) || s.Answers.TryGetValue(cls + "|" + name, out a) ? a : null;

        internal static void SplitMember(string encoded, out string name, out string sig)
        {
            int dot = encoded.IndexOf('.');
            if (dot < 0) { name = "<init>"; sig = encoded; }
            else { name = encoded.Substring(0, dot); sig = encoded.Substring(dot + 1); }
        }

        // Turns an answer into the value a JNI call of this return type gives.
        internal static T Return<T>(object answer) => answer == null ? default : (T)Convert(answer, typeof(T));

        internal static JniObjectReference ReturnObject(object answer) => new JniObjectReference(FromManaged(answer));

        // A method of a library class that reads one of the object's fields when no answer is registered.
        internal static object CallOrField(string cls, string name, string sig, IntPtr self, string field) =>
            Record("call", cls, name, sig, Array.Empty<object>(), self) ?? (Entry(self).Fields.TryGetValue(field, out var v) ? v : null);

        // ---- fields ----

        internal static object GetField(string kind, string cls, string encoded, IntPtr self)
        {
            SplitMember(encoded, out var name, out var type);
            var answer = Record(kind, cls, name, type, Array.Empty<object>(), self);
            if (answer != null) return answer;
            var fields = self == IntPtr.Zero ? Entry(ClassRef(cls)).Fields : Entry(self).Fields;
            if (fields.TryGetValue(name, out var v)) return v;
            if (self == IntPtr.Zero && type.StartsWith("L") && type != "Ljava/lang/String;")
                return fields.GetOrAdd(name, _ =>
                {
                    var h = Alloc(type.Substring(1, type.Length - 2));
                    Entry(h).Fields["name"] = name;
                    return h;
                });
            return null;
        }

        internal static void SetField(string kind, string cls, string encoded, IntPtr self, object value)
        {
            SplitMember(encoded, out var name, out var type);
            Record(kind, cls, name, type, new[] { value is IntPtr h ? ToManaged(h) : value }, self);
            (self == IntPtr.Zero ? Entry(ClassRef(cls)).Fields : Entry(self).Fields)[name] = value;
        }

        // ---- marshalling ----

        // A managed value as Java sees it: a handle to a new Java object holding it (or the peer's own handle).
        public static IntPtr FromManaged(object v)
        {
            switch (v)
            {
                case null: return IntPtr.Zero;
                case IntPtr h: return h;
                case IJavaObject jo: return jo.Handle;
                case string s: return Alloc("java/lang/String", s);
                case Array a: return Alloc("[" + JniSignature.Of(a.GetType().GetElementType()), a.Clone());
                case IDictionary d: return Alloc("java/util/HashMap", d);
                case IList l: return Alloc("java/util/ArrayList", l);
                case Stream st: return Alloc(st.CanRead ? "java/io/InputStream" : "java/io/OutputStream", st);
                case bool _: return Alloc("java/lang/Boolean", v);
                case sbyte _: return Alloc("java/lang/Byte", v);
                case char _: return Alloc("java/lang/Character", v);
                case short _: return Alloc("java/lang/Short", v);
                case int _: return Alloc("java/lang/Integer", v);
                case long _: return Alloc("java/lang/Long", v);
                case float _: return Alloc("java/lang/Float", v);
                case double _: return Alloc("java/lang/Double", v);
                case IEnumerable e: return Alloc("java/util/HashSet", e.Cast<object>().ToList());
            }
            throw new ArgumentException($"The JVM stand-in cannot pass a {v.GetType()} to Java.");
        }

        // A Java object as managed code sees it when no type is asked for (recorded arguments).
        public static object ToManaged(IntPtr h)
        {
            var e = Entry(h);
            if (e == null) return null;
            if (e.Value is string || e.Value is Array) return e.Value;
            if (e.Peer != null) return e.Peer;
            return e.Value ?? GetObject(h, typeof(Java.Lang.Object));
        }

        // A Java object converted to the managed type the binding asks for.
        public static object ToManaged(IntPtr h, Type target)
        {
            if (h == IntPtr.Zero) return target.IsValueType ? Activator.CreateInstance(target) : null;
            if (typeof(IJavaObject).IsAssignableFrom(target)) return GetObject(h, target);
            var e = Entry(h);
            if (target.IsArray) return CopyOut(e.Value as Array, target.GetElementType());
            object v = e.Value ?? (object)e.Peer;
            if (target == typeof(string)) return v as string ?? v?.ToString();
            if (v is IJavaObject) return target.IsInstanceOfType(v) ? v : null;
            return Convert(v, target);
        }

        // A managed-form value (an element of a Java array or collection) converted to the type asked for.
        public static object Convert(object v, Type target)
        {
            if (v == null) return target.IsValueType ? Activator.CreateInstance(target) : null;
            if (target == typeof(object) || target.IsInstanceOfType(v)) return v;
            if (v is sbyte sb && target == typeof(byte)) return unchecked((byte)sb);
            if (v is byte ub && target == typeof(sbyte)) return unchecked((sbyte)ub);
            if (v is IJavaObject jo) return ToManaged(jo.Handle, target);
            if (typeof(IJavaObject).IsAssignableFrom(target) || target.IsArray) return ToManaged(FromManaged(v), target);
            if (target.IsGenericType && v is IEnumerable items)
            {
                var args = target.GetGenericArguments();
                if (args.Length == 2 && v is IDictionary d)
                {
                    var map = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                    foreach (DictionaryEntry kv in d) map[Convert(kv.Key, args[0])] = Convert(kv.Value, args[1]);
                    return map;
                }
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(args[0]));
                foreach (var x in items) list.Add(Convert(x, args[0]));
                return list;
            }
            return System.Convert.ChangeType(v, Nullable.GetUnderlyingType(target) ?? target);
        }

        internal static Array CopyOut(Array src, Type elementType)
        {
            if (src == null) return null;
            var a = Array.CreateInstance(elementType, src.Length);
            for (int i = 0; i < src.Length; i++) a.SetValue(Convert(src.GetValue(i), elementType), i);
            return a;
        }

        internal static string Show(object v) => v switch
        {
            null => "null",
            string s => "\"" + s + "\"",
            byte[] b => "byte[" + BitConverter.ToString(b) + "]",
            Array a => v.GetType().GetElementType().Name + "[" + string.Join(", ", a.Cast<object>().Select(Show)) + "]",
            IJavaObject jo => ClassName(jo.Handle)?.Replace('/', '.') + "@" + ((long)jo.Handle).ToString("x"),
            _ => v.ToString(),
        };

        // ---- peers ----

        static readonly ConcurrentDictionary<string, Type[]> byJavaName = new ConcurrentDictionary<string, Type[]>();
        static int scanned;
        static readonly List<(string Package, Converter<string, Type> Lookup)> packages = new List<(string, Converter<string, Type>)>();

        internal static void RegisterPackage(string package, Converter<string, Type> lookup)
        {
            lock (packages) packages.Add((package, lookup));
        }

        static Type[] Bound(string javaName)
        {
            var asms = AppDomain.CurrentDomain.GetAssemblies();
            if (asms.Length != scanned)
            {
                lock (byJavaName)
                {
                    var map = new Dictionary<string, List<Type>>();
                    foreach (var asm in asms)
                    {
                        if (asm.IsDynamic || (asm != typeof(JvmStandIn).Assembly && !asm.GetReferencedAssemblies().Any(n => n.Name == "Mono.Android"))) continue;
                        Type[] types;
                        try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException x) { types = x.Types.Where(t => t != null).ToArray(); }
                        foreach (var t in types)
                            if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                                (map.TryGetValue(r.Name, out var l) ? l : map[r.Name] = new List<Type>()).Add(t);
                    }
                    byJavaName.Clear();
                    foreach (var kv in map) byJavaName[kv.Key] = kv.Value.ToArray();
                    scanned = asms.Length;
                }
            }
            var found = byJavaName.TryGetValue(javaName, out var ts) ? ts : Array.Empty<Type>();
            int slash = javaName.LastIndexOf('/');
            lock (packages)
                foreach (var p in packages)
                    if (slash > 0 && p.Package == javaName.Substring(0, slash) && p.Lookup(javaName) is Type pt)
                        found = found.Append(pt).ToArray();
            return found;
        }

        internal static Type PeerType(string javaClass, Type target)
        {
            var candidates = Bound(javaClass).Where(t => target.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && !t.ContainsGenericParameters).ToList();
            var best = candidates.FirstOrDefault(t => !t.Name.EndsWith("Invoker")) ?? candidates.FirstOrDefault();
            if (best != null) return best;
            if (!target.IsAbstract && !target.IsInterface) return target;
            string invoker = target.IsInterface && target.GetCustomAttribute<RegisterAttribute>(false)?.Connector is string c && c.Length > 0
                ? c.Split(',')[0].Trim().Replace('/', '+') : target.FullName + "Invoker";
            return target.Assembly.GetType(invoker)
                ?? throw new InvalidCastException($"No managed peer type for Java class {javaClass} as {target}: {invoker} is missing.");
        }

        // JNI IsInstanceOf: the same class, or bound managed types that are assignable.
        internal static bool IsInstanceOf(IntPtr h, IntPtr cls)
        {
            var e = Entry(h);
            var want = Entry(cls)?.Value as string;
            if (e == null || want == null || e.Class == want || want == "java/lang/Object") return true;
            var have = e.Peer != null ? new[] { e.Peer.GetType() } : Bound(e.Class);
            return Bound(want).Any(w => have.Any(w.IsAssignableFrom));
        }

        public static object GetObject(IntPtr h, Type target)
        {
            if (h == IntPtr.Zero) return null;
            var e = Entry(h);
            if (e.Peer != null && target.IsInstanceOfType(e.Peer)) return e.Peer;
            var t = PeerType(e.Class, target);
            var ctor = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new InvalidCastException($"{t} has no (IntPtr, JniHandleOwnership) constructor.");
            return ctor.Invoke(new object[] { h, JniHandleOwnership.DoNotTransfer });
        }

        // Java calling the managed member [Register(name, signature, connector)] of target, as the real runtime
        // does through the native method the connector registers: the handler's n_* delegate gets the JNI arguments.
        public static object CallBack(IJavaObject target, string name, string signature, params object[] args)
        {
            MethodInfo connector = null;
            foreach (var t in target.GetType().GetInterfaces().Prepend(target.GetType()).SelectMany(Hierarchy))
            {
                foreach (var m in t.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var r = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty(r.Connector)) continue;
                    var parts = r.Connector.Split(new[] { ':' }, 2);
                    var owner = parts.Length > 1 ? Type.GetType(parts[1].Trim().Replace('/', '+')) ?? t.Assembly.GetType(parts[1].Split(',')[0].Trim().Replace('/', '+')) : t;
                    connector = owner?.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (connector != null) break;
                }
                if (connector != null) break;
            }
            if (connector == null) throw new MissingMethodException(target.GetType().FullName, name + signature);
            var handler = (Delegate)connector.Invoke(null, null);
            var ps = JniSignature.Parameters(signature);
            var jni = new object[args.Length + 2];
            jni[0] = IntPtr.Zero; jni[1] = target.Handle;
            for (int i = 0; i < args.Length; i++)
                jni[i + 2] = ps[i].Length == 1 ? System.Convert.ChangeType(args[i], JniSignature.Primitive(ps[i][0])) : FromManaged(args[i]);
            var result = handler.DynamicInvoke(jni);
            var ret = JniSignature.Return(signature);
            return ret.Length == 1 ? result : result is IntPtr rh ? ToManaged(rh) : result;
        }

        static IEnumerable<Type> Hierarchy(Type t)
        {
            for (; t != null; t = t.BaseType) yield return t;
        }
    }

    // JNI type descriptors: "(Ljava/lang/String;[BI)V".
    static partial class JniSignature
    {
        public static List<string> Parameters(string sig)
        {
            var list = new List<string>();
            if (string.IsNullOrEmpty(sig) || sig[0] != '(') return list;
            int i = 1;
            while (sig[i] != ')') list.Add(Next(sig, ref i));
            return list;
        }

        public static string Return(string sig) => sig.Substring(sig.IndexOf(')') + 1);

        static string Next(string s, ref int i)
        {
            int start = i;
            while (s[i] == '[') i++;
            if (s[i] == 'L') i = s.IndexOf(';', i);
            i++;
            return s.Substring(start, i - start);
        }

        public static Type Primitive(char c) => c switch
        {
            'Z' => typeof(bool), 'B' => typeof(sbyte), 'C' => typeof(char), 'S' => typeof(short),
            'I' => typeof(int), 'J' => typeof(long), 'F' => typeof(float), 'D' => typeof(double),
            _ => typeof(void),
        };

        public static string Of(Type t) =>
            t == typeof(bool) ? "Z" : t == typeof(sbyte) || t == typeof(byte) ? "B" : t == typeof(char) ? "C" :
            t == typeof(short) ? "S" : t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F" :
            t == typeof(double) ? "D" : t == typeof(string) ? "Ljava/lang/String;" : t.IsArray ? "[" + Of(t.GetElementType()) :
            "L" + JvmStandIn.JavaClassOf(t) + ";";
    }
}
