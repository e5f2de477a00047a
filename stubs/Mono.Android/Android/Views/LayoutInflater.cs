// Stand-in for Android.Views.LayoutInflater and MenuInflater (Mono.Android): builds the view tree of a layout resource
// from the app's layout XML. Each element names a class: a framework widget ("TextView"), an AndroidX or material
// class by its Java name, or the app's own view by its (lower-cased) namespace and name, looked up in the loaded
// assemblies; it is built with its (Context, IAttributeSet) constructor. <include>, <merge> and <requestFocus> work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public abstract partial class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context) { Context = context; }
        protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Context Context { get; private set; }

        public static LayoutInflater From(Context context) => new PhoneLayoutInflater(context);

        public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot) => Inflate(LayoutXml(resource), root, attachToRoot);

        public virtual View Inflate(XmlReader parser, ViewGroup root) => Inflate(parser, root, root != null);

        public virtual View Inflate(XmlReader parser, ViewGroup root, bool attachToRoot) => Inflate(XDocument.Load(parser, LoadOptions.SetLineInfo).Root, root, attachToRoot);

        XElement LayoutXml(int resource)
        {
            if (frameworkLayouts.TryGetValue(resource, out var xml)) return XElement.Parse(xml);
            var res = Context?.Resources ?? Resources.System;
            var (type, name) = res.NameOf(resource);
            var doc = ResourceTable.OpenFile(type, name, res.Language) ?? throw new Resources.NotFoundException($"no {type}/{name}.xml in the app's resources");
            return doc.Root;
        }

        View Inflate(XElement e, ViewGroup root, bool attachToRoot)
        {
            if (e.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(e, root);
                return root;
            }
            var attrs = new XmlAttributeSet(e);
            var view = CreateView(e, attrs);
            var lp = root?.GenerateLayoutParams(attrs);
            if (lp != null && !attachToRoot) view.LayoutParameters = lp;
            if (view is ViewGroup g) InflateChildren(e, g);
            view.FinishInflate();
            if (root != null && attachToRoot) { root.AddView(view, lp); return root; }
            return view;
        }

        void InflateChildren(XElement parent, ViewGroup group)
        {
            foreach (var e in parent.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "requestFocus": group.Focusable = true; group.RequestFocus(); continue;
                    case "include": Include(e, group); continue;
                }
                var attrs = new XmlAttributeSet(e);
                var view = CreateView(e, attrs);
                var lp = group.GenerateLayoutParams(attrs);
                if (view is ViewGroup g) InflateChildren(e, g);
                view.FinishInflate();
                group.AddView(view, lp);
            }
        }

        void Include(XElement include, ViewGroup parent)
        {
            var layout = (string)include.Attribute("layout") ?? throw new InflateException("<include /> names no layout");
            var included = LayoutXml(IdOf(layout, "layout"));
            if (included.Name.LocalName == "merge") { InflateChildren(included, parent); return; }
            var attrs = new XmlAttributeSet(included);
            var view = CreateView(included, attrs);
            var own = new XmlAttributeSet(include);
            var lp = own.Value("android:layout_width") != null && own.Value("android:layout_height") != null
                ? parent.GenerateLayoutParams(own) : parent.GenerateLayoutParams(attrs);
            if (view is ViewGroup g) InflateChildren(included, g);
            view.FinishInflate();
            var id = own.Value("android:id");
            if (id != null) view.Id = IdOf(id);
            switch (own.Value("android:visibility"))
            {
                case "visible": view.Visibility = ViewStates.Visible; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "gone": view.Visibility = ViewStates.Gone; break;
            }
            parent.AddView(view, lp);
        }

        View CreateView(XElement e, XmlAttributeSet attrs)
        {
            string name = e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName;
            var type = ViewType(name) ?? throw new InflateException($"{attrs.PositionDescription}: Error inflating class {name}: no such view class in the loaded assemblies");
            try
            {
                var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                if (ctor != null) return (View)ctor.Invoke(new object[] { Context, attrs });
                ctor = type.GetConstructor(new[] { typeof(Context) }) ?? throw new InflateException($"{attrs.PositionDescription}: {type} has no (Context, IAttributeSet) constructor");
                return (View)ctor.Invoke(new object[] { Context });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>An id attribute value: "@+id/name" or "@id/name" of the app, "@android:id/name" of the framework.</summary>
        internal static int IdOf(string value, string type = "id")
        {
            var m = System.Text.RegularExpressions.Regex.Match(value ?? "", @"^@\+?(android:)?(?:(\w+)/)?(\w+)$");
            if (!m.Success) throw new InflateException("not a resource reference: " + value);
            string name = m.Groups[3].Value;
            if (m.Groups[1].Success)
            {
                var cls = typeof(Android.Resource).GetNestedType(type == "layout" ? "Layout" : "Id");
                var field = cls?.GetFields().FirstOrDefault(f => string.Equals(f.Name, name.Replace("_", ""), StringComparison.OrdinalIgnoreCase));
                return field != null ? (int)field.GetValue(null) : 0;
            }
            return type == "id" ? ResourceTable.GetOrAddId(name) : ResourceTable.GetId(type, name);
        }

        static readonly Dictionary<int, string> frameworkLayouts = new Dictionary<int, string>
        {
            [Android.Resource.Layout.SimpleListItem1] = Text1,
            [Android.Resource.Layout.SimpleSpinnerItem] = Text1,
            [Android.Resource.Layout.SimpleSpinnerDropDownItem] = Text1,
            [Android.Resource.Layout.SimpleListItemSingleChoice] = "<CheckedTextView xmlns:android='http://schemas.android.com/apk/res/android' android:id='@android:id/text1' android:layout_width='match_parent' android:layout_height='wrap_content'/>",
            [Android.Resource.Layout.SimpleListItem2] = "<LinearLayout xmlns:android='http://schemas.android.com/apk/res/android' android:orientation='vertical' android:layout_width='match_parent' android:layout_height='wrap_content'><TextView android:id='@android:id/text1' android:layout_width='match_parent' android:layout_height='wrap_content'/><TextView android:id='@android:id/text2' android:layout_width='match_parent' android:layout_height='wrap_content'/></LinearLayout>",
        };
        const string Text1 = "<TextView xmlns:android='http://schemas.android.com/apk/res/android' android:id='@android:id/text1' android:layout_width='match_parent' android:layout_height='wrap_content'/>";

        static readonly object typesGate = new object();
        static Dictionary<string, Type> viewTypes;
        static int assembliesSeen;
        static readonly string[] frameworkNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        /// <summary>The view class a layout element names, found by name in the loaded assemblies.</summary>
        internal static Type ViewType(string name)
        {
            if (name == null) return null;
            if (!name.Contains('.'))
                foreach (var ns in frameworkNamespaces) { var t = typeof(View).Assembly.GetType(ns + name); if (t != null) return t; }
            lock (typesGate)
            {
                for (int pass = 0; pass < 2; pass++)
                {
                    var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    if (viewTypes == null || assemblies.Length != assembliesSeen || pass == 1) Index(pass == 1);
                    string key = name.ToLowerInvariant();
                    if (viewTypes.TryGetValue(key, out var t) || key.StartsWith("com.", StringComparison.Ordinal) && viewTypes.TryGetValue(key.Substring(4), out t)) return t;
                    int dot = name.LastIndexOf('.');
                    if (viewTypes.TryGetValue("#" + name.Substring(dot + 1), out t) && t != null) return t;
                }
                return null;
            }
        }

        static void Index(bool loadReferences)
        {
            if (loadReferences)
            {
                var seen = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
                var queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !IsSystem(a)));
                while (queue.Count > 0)
                    foreach (var r in queue.Dequeue().GetReferencedAssemblies())
                        if (!IsSystem(r.Name) && seen.Add(r.Name))
                            try { queue.Enqueue(Assembly.Load(r)); } catch (System.IO.IOException) { }
            }
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            var map = new Dictionary<string, Type>();
            foreach (var a in assemblies.Where(a => !IsSystem(a)))
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition))
                {
                    map[t.FullName.Replace('+', '.').ToLowerInvariant()] = t;
                    var simple = "#" + t.Name;
                    map[simple] = map.ContainsKey(simple) && map[simple] != t ? null : t;
                }
            }
            viewTypes = map;
            assembliesSeen = assemblies.Length;
        }

        static bool IsSystem(Assembly a) => a.IsDynamic || IsSystem(a.GetName().Name);
        static bool IsSystem(string name) => name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal)
            || name == "mscorlib" || name == "netstandard" || name.StartsWith("xunit", StringComparison.Ordinal) || name.StartsWith("Newtonsoft", StringComparison.Ordinal);
    }

    /// <summary>The inflater a context hands out.</summary>
    internal sealed class PhoneLayoutInflater : LayoutInflater
    {
        internal PhoneLayoutInflater(Context context) : base(context) { }
    }

    public partial class InflateException : Android.Util.AndroidRuntimeException
    {
        public InflateException() { }
        public InflateException(string message) : base(message) { }
        protected InflateException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context) { Context = context; }
        protected MenuInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Context Context;

        /// <summary>Adds the items of a menu resource to the menu.</summary>
        public virtual void Inflate(int menuRes, IMenu menu)
        {
            var res = Context?.Resources ?? Resources.System;
            var (type, name) = res.NameOf(menuRes);
            var doc = ResourceTable.OpenFile(type, name, res.Language) ?? throw new Resources.NotFoundException($"no menu/{name}.xml in the app's resources");
            foreach (var e in doc.Root.Descendants("item"))
            {
                var a = new XmlAttributeSet(e);
                var id = a.Value("android:id");
                var item = menu.Add(0, id == null ? 0 : LayoutInflater.IdOf(id), 0, res.Resolve(a.Value("android:title") ?? ""));
                if (a.Value("android:visible") == "false") item.SetVisible(false);
                if (a.Value("android:enabled") == "false") item.SetEnabled(false);
            }
        }
    }
}
