// Stand-in for Java.Interop's TypeManager, EventHelper and the binding attributes (Mono.Android / Java.Interop.dll).
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
    public static partial class TypeManager
    {
        // Java packages whose classes a binding maps to managed types by its own lookup (__TypeRegistrations).
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            for (int i = 0; i < packages.Length; i++) JvmStandIn.RegisterPackage(packages[i], lookups[i]);
        }

        // mappings are "java/name:Managed.Type" entries; the managed type name of javaType, or null.
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(new[] { ':' }, 2)).FirstOrDefault(p => p[0] == javaType)?[1];
    }

    public static partial class EventHelper
    {
        // One Java listener (the implementor) serves every managed handler of an event; it is created and set on
        // the first handler and dropped when its last handler goes.
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null) return;
            remove(impl);
            if (!empty(impl)) return;
            unsetListener(impl);
            implementor = null;
            impl.Dispose();
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
        public Type[] Throws { get; set; }
        public string SuperArgumentsString { get; set; }
    }
}
