// Stand-in for Android.Content.Res.Resources, Resources.Theme, Configuration, TypedArray, ColorStateList (Mono.Android):
// the app's values resources (strings, colours, dimensions, ...) read from its resource XML by the id's name, for the
// configuration's language; styled attributes of inflated views; theme attributes from the app's styles.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        static readonly Resources system = new Resources(new Configuration(), new DisplayMetrics());

        internal Resources(Configuration config, DisplayMetrics metrics) { Configuration = config; DisplayMetrics = metrics; }
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Resources System => system;
        public virtual Configuration Configuration { get; private set; }
        public virtual DisplayMetrics DisplayMetrics { get; private set; }
        internal string Language => Configuration?.Language ?? "";

        public virtual void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            if (config != null) Configuration.SetTo(config);
            if (metrics != null) DisplayMetrics.SetTo(metrics);
        }

        internal (string type, string name) NameOf(int id)
        {
            if (!ResourceTable.TryGetName(id, out var type, out var name))
                throw new NotFoundException("Resource ID #0x" + id.ToString("x", CultureInfo.InvariantCulture));
            return (type, name);
        }

        XElement Value(int id, params string[] types)
        {
            var (type, name) = NameOf(id);
            var e = ResourceTable.GetValue(type, name, Language);
            if (e == null || types.Length > 0 && !types.Contains(type))
                throw new NotFoundException($"Resource ID #0x{id:x} ({type}/{name}) has no value here");
            return e;
        }

        /// <summary>The value of a resource reference or literal ("@string/x", "@color/x", "#fff", "16dp", text).</summary>
        internal string Resolve(string value, int depth = 0)
        {
            if (value == null || depth > 20) return value;
            var m = Regex.Match(value, @"^@(\+)?(?:(android):)?([a-z]+)/(.+)$");
            if (!m.Success || m.Groups[3].Value == "id") return value.StartsWith("\\@", StringComparison.Ordinal) ? value.Substring(1) : value;
            if (m.Groups[2].Success) return FrameworkValue(m.Groups[3].Value, m.Groups[4].Value) ?? value;
            var e = ResourceTable.GetValue(m.Groups[3].Value, m.Groups[4].Value.Replace('.', '_'), Language);
            if (e == null) return value;
            return Resolve(m.Groups[3].Value == "string" ? ResourceTable.StringText(e) : e.Value.Trim(), depth + 1);
        }

        static string FrameworkValue(string type, string name) => (type, name) switch
        {
            ("color", "white") => "#ffffffff",
            ("color", "black") => "#ff000000",
            ("color", "transparent") => "#00000000",
            ("color", "darker_gray") => "#ffaaaaaa",
            ("string", "ok") => "OK",
            ("string", "cancel") => "Cancel",
            ("string", "yes") => "Yes",
            ("string", "no") => "No",
            _ => null,
        };

        public virtual string GetString(int id) => Resolve(ResourceTable.StringText(Value(id, "string")));

        public virtual string GetString(int id, params Java.Lang.Object[] formatArgs) => JavaFormat.Format(GetString(id), formatArgs);

        public virtual string[] GetStringArray(int id) => Value(id, "array").Elements("item").Select(i => Resolve(ResourceTable.StringText(i))).ToArray();


        public virtual Color GetColor(int id) => new Color(ColorValue(id));
        public virtual Color GetColor(int id, Theme theme) => GetColor(id);

        internal int ColorValue(int id)
        {
            var (type, name) = NameOf(id);
            if (type == "color" && ResourceTable.GetValue("color", name, Language) == null)
                return GetColorStateList(id).DefaultColor;
            return ParseColor(Resolve(Value(id, "color").Value.Trim()));
        }

        internal static int ParseColor(string s)
        {
            if (s == null || !s.StartsWith("#", StringComparison.Ordinal)) throw new NotFoundException("not a colour: " + s);
            var hex = s.Substring(1);
            if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(c => new string(c, 2)));
            uint v = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return (int)(hex.Length == 6 ? v | 0xff000000 : v);
        }

        public virtual ColorStateList GetColorStateList(int id)
        {
            var (type, name) = NameOf(id);
            var doc = ResourceTable.OpenFile("color", name, Language);
            if (doc == null) return ColorStateList.ValueOf(new Color(ColorValue(id)));
            var states = new List<int[]>(); var colors = new List<int>();
            foreach (var item in doc.Root.Elements("item"))
            {
                var c = (string)item.Attribute(ResourceTable.AndroidNs + "color");
                if (c == null) continue;
                colors.Add(ParseColor(Resolve(c)));
                states.Add(item.Attributes().Where(a => a.Name.LocalName.StartsWith("state_", StringComparison.Ordinal))
                    .Select(a => (a.Value == "true" ? 1 : -1) * StateId(a.Name.LocalName)).ToArray());
            }
            return new ColorStateList(states.ToArray(), colors.ToArray());
        }

        internal static int StateId(string state) => state switch
        {
            "state_pressed" => 0x010100a7, "state_focused" => 0x0101009c, "state_selected" => 0x010100a1,
            "state_checked" => 0x010100a0, "state_enabled" => 0x0101009e, _ => 0x01010000 + state.Length,
        };

        public virtual float GetDimension(int id) => Dimension(Resolve(Value(id, "dimen").Value.Trim()), DisplayMetrics);
        public virtual int GetDimensionPixelSize(int id) { var f = GetDimension(id); int px = (int)(f + 0.5f); return px == 0 && f > 0 ? 1 : px; }
        public virtual int GetDimensionPixelOffset(int id) => (int)GetDimension(id);

        internal static float Dimension(string s, DisplayMetrics dm)
        {
            var m = Regex.Match(s ?? "", @"^\s*(-?[0-9.]+)\s*(dp|dip|sp|px|pt|in|mm)?\s*$");
            if (!m.Success) throw new NotFoundException("not a dimension: " + s);
            float v = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            return m.Groups[2].Value switch
            {
                "dp" or "dip" => v * dm.Density,
                "sp" => v * dm.ScaledDensity,
                "pt" => v * dm.Xdpi / 72f,
                "in" => v * dm.Xdpi,
                "mm" => v * dm.Xdpi / 25.4f,
                _ => v,
            };
        }

        public virtual int GetInteger(int id) => int.Parse(Resolve(Value(id, "integer").Value.Trim()), CultureInfo.InvariantCulture);
        public virtual bool GetBoolean(int id) => Resolve(Value(id, "bool").Value.Trim()) == "true";

        public virtual Drawable GetDrawable(int id) => DrawableOf(id);
        public virtual Drawable GetDrawable(int id, Theme theme) => DrawableOf(id);

        /// <summary>A placeholder drawable for a drawable, mipmap or colour resource: it remembers the resource. A
        /// &lt;shape&gt; drawable inflates to a GradientDrawable of its solid colour, as on Android.</summary>
        internal Drawable DrawableOf(int id)
        {
            var (type, name) = NameOf(id);
            if (type == "color") return new ColorDrawable(new Color(ColorValue(id))) { Source = "@color/" + name };
            if (type != "drawable" && type != "mipmap") throw new NotFoundException($"Resource ID #0x{id:x} is a {type}");
            var shape = type == "drawable" ? ResourceTable.OpenFile(type, name, Language)?.Root : null;
            if (shape?.Name.LocalName == "shape")
            {
                var gradient = new GradientDrawable();
                var solid = (string)shape.Element("solid")?.Attribute(ResourceTable.AndroidNs + "color");
                if (solid != null) gradient.SetColor(ParseColor(Resolve(solid)));
                gradient.Source = "@drawable/" + name;
                return gradient;
            }
            return new BitmapDrawable() { Source = "@" + type + "/" + name };
        }

        public virtual int GetIdentifier(string name, string defType, string defPackage)
        {
            var m = Regex.Match(name ?? "", @"^(?:[\w.]+:)?(?:(\w+)/)?(\w+)$");
            if (!m.Success) return 0;
            return ResourceTable.GetId(m.Groups[1].Success ? m.Groups[1].Value : defType, m.Groups[2].Value);
        }


        internal static string AppPackage => ResourceTable.Package;


        public partial class NotFoundException : Android.Util.AndroidRuntimeException
        {
            public NotFoundException() { }
            public NotFoundException(string message) : base(message) { }
            protected NotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }

        public partial class Theme : Java.Lang.Object
        {
            internal readonly Resources Resources;
            internal int StyleId;
            internal Theme(Resources resources, int styleId) { Resources = resources; StyleId = styleId; }
            protected Theme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


            /// <summary>The value of a theme attribute: the theme's style chain in the app's styles, then the
            /// framework theme's defaults.</summary>
            internal string AttributeValue(string attr)
            {
                if (ResourceTable.TryGetName(StyleId, out _, out var style))
                    for (string s = style; s != null;)
                    {
                        var e = ResourceTable.GetValue("style", s, Resources.Language);
                        if (e == null) break;
                        var item = e.Elements("item").FirstOrDefault(i => ((string)i.Attribute("name"))?.Split(':').Last() == attr);
                        if (item != null) return item.Value.Trim();
                        var parent = ((string)e.Attribute("parent"))?.Replace("@style/", "");
                        s = parent != null ? parent.Replace('.', '_') : s.Contains('_') ? s.Substring(0, s.LastIndexOf('_')) : null;
                    }
                return attr switch { "actionBarSize" => "56dp", "colorAccent" or "colorPrimary" => "#ff008577", _ => null };
            }

            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs)
            {
                if (!ResourceTable.TryGetName(resid, out _, out var attr)) return false;
                var v = AttributeValue(attr);
                if (v == null) return false;
                outValue.Set(resolveRefs ? Resources.Resolve(v) : v, Resources.DisplayMetrics);
                return true;
            }

            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(Resources, ResourceTable.StyleableNames(attrs), null, this);

            public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) =>
                new TypedArray(Resources, ResourceTable.StyleableNames(attrs), set as XmlAttributeSet, this);
        }
    }

    public partial class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(Configuration o) { SetTo(o); }
        protected Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The language of the configuration's locale ("" for the default resources).</summary>
        internal string Language = "";
        public Android.Views.LayoutDirection LayoutDirection { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        public float FontScale { get; set; } = 1f;

        /// <summary>The configuration's locale; setting it picks the language of the values resources.</summary>
        [Obsolete] public Java.Util.Locale Locale { get => new Java.Util.Locale(Language); set => Language = value?.Language ?? ""; }
        public void SetLocale(Java.Util.Locale loc) { Language = loc?.Language ?? ""; SetLayoutDirection(loc); }
        public void SetLayoutDirection(Java.Util.Locale loc) =>
            LayoutDirection = loc != null && new[] { "ar", "fa", "he", "iw", "ur" }.Contains(loc.Language) ? Android.Views.LayoutDirection.Rtl : Android.Views.LayoutDirection.Ltr;

        public void SetTo(Configuration o)
        {
            Language = o.Language; LayoutDirection = o.LayoutDirection; Orientation = o.Orientation; FontScale = o.FontScale;
        }
    }

    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public partial class TypedArray : Java.Lang.Object
    {
        readonly Resources resources;
        readonly string[] values;

        internal TypedArray(Resources resources, string[] attrs, XmlAttributeSet set, Resources.Theme theme)
        {
            this.resources = resources;
            values = attrs.Select(a => a == null ? null : set?.Value(a) ?? set?.StyleValue(a, resources) ?? theme?.AttributeValue(a)).ToArray();
        }
        protected TypedArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        string At(int index) => index >= 0 && index < values.Length ? resources.Resolve(values[index]) : null;
        public int Length() => values.Length;
        public bool HasValue(int index) => At(index) != null;
        public bool GetBoolean(int index, bool defValue) { var v = At(index); return v == null ? defValue : v == "true"; }
        public int GetInt(int index, int defValue) { var v = At(index); return v == null ? defValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public int GetInteger(int index, int defValue) => GetInt(index, defValue);
        public float GetFloat(int index, float defValue) { var v = At(index); return v == null ? defValue : float.Parse(v, CultureInfo.InvariantCulture); }
        public string GetString(int index) => At(index);
        public float GetDimension(int index, float defValue) { var v = At(index); return v == null ? defValue : Resources.Dimension(v, resources.DisplayMetrics); }
        public int GetDimensionPixelSize(int index, int defValue) { var v = At(index); return v == null ? defValue : (int)(Resources.Dimension(v, resources.DisplayMetrics) + 0.5f); }
        public int GetDimensionPixelOffset(int index, int defValue) { var v = At(index); return v == null ? defValue : (int)Resources.Dimension(v, resources.DisplayMetrics); }
        public Color GetColor(int index, int defValue) { var v = At(index); return new Color(v == null ? defValue : Resources.ParseColor(v)); }
        public void Recycle() { }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        readonly int[][] states;
        readonly int[] colors;

        public ColorStateList(int[][] states, int[] colors) { this.states = states; this.colors = colors; }
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ColorStateList ValueOf(Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });

        public int DefaultColor
        {
            get
            {
                for (int i = 0; i < states.Length; i++) if (states[i].Length == 0) return colors[i];
                return colors.Length > 0 ? colors[colors.Length - 1] : 0;
            }
        }

    }
}
