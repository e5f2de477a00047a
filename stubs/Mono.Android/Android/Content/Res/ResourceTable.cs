// Stand-in for the resource table of an installed Android app (resources.arsc): the ids of the app's resource designer
// assembly (_Microsoft.Android.Resource.Designer, built by ResourceDesigner.targets) and the resource XML it embeds,
// read at run time by type and name. Values folders with a language qualifier (values-ar) win for that language.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        static readonly Dictionary<string, string> typeOfClass = new Dictionary<string, string>
        {
            ["Animation"] = "anim", ["Animator"] = "animator", ["Array"] = "array", ["Attribute"] = "attr", ["Boolean"] = "bool",
            ["Color"] = "color", ["Dimension"] = "dimen", ["Drawable"] = "drawable", ["Font"] = "font", ["Id"] = "id",
            ["Integer"] = "integer", ["Interpolator"] = "interpolator", ["Layout"] = "layout", ["Menu"] = "menu", ["Mipmap"] = "mipmap",
            ["Plurals"] = "plurals", ["Raw"] = "raw", ["String"] = "string", ["Style"] = "style", ["Styleable"] = "styleable",
            ["Transition"] = "transition", ["Xml"] = "xml",
        };

        static readonly object gate = new object();
        static bool loaded;
        static Assembly designer;
        static readonly Dictionary<int, (string type, string name)> names = new Dictionary<int, (string, string)>();
        static readonly Dictionary<(string type, string name), int> ids = new Dictionary<(string, string), int>();
        static readonly List<(int[] array, string[] attrs)> styleables = new List<(int[], string[])>();
        static readonly List<(int order, string dir, string qualifier, string file, string resourceName)> files = new List<(int, string, string, string, string)>();
        static readonly Dictionary<string, Dictionary<(string type, string name), XElement>> values = new Dictionary<string, Dictionary<(string, string), XElement>>();
        static int nextId = 0x7f7f0000;

        static void Load()
        {
            lock (gate)
            {
                if (loaded) return;
                loaded = true;
                try { designer = Assembly.Load("_Microsoft.Android.Resource.Designer"); } catch (IOException) { }
                var constants = designer?.GetType("_Microsoft.Android.Resource.Designer.ResourceConstant");
                if (constants == null) return;
                foreach (var nested in constants.GetNestedTypes())
                {
                    if (!typeOfClass.TryGetValue(nested.Name, out var type)) type = nested.Name.ToLowerInvariant();
                    var fields = nested.GetFields(BindingFlags.Public | BindingFlags.Static);
                    foreach (var f in fields.Where(f => f.FieldType == typeof(int)))
                    {
                        if (type == "styleable") continue;
                        int id = (int)f.GetValue(null);
                        names[id] = (type, f.Name);
                        ids[(type, f.Name)] = id;
                    }
                    if (type == "styleable")
                        foreach (var arr in fields.Where(f => f.FieldType == typeof(int[])))
                        {
                            var attrs = new string[((int[])arr.GetValue(null)).Length];
                            foreach (var idx in fields.Where(f => f.FieldType == typeof(int) && f.Name.StartsWith(arr.Name + "_", StringComparison.Ordinal)))
                            {
                                int i = (int)idx.GetValue(null);
                                string attr = idx.Name.Substring(arr.Name.Length + 1);
                                if (i >= 0 && i < attrs.Length && attrs[i] == null) attrs[i] = attr.StartsWith("android_", StringComparison.Ordinal) ? "android:" + attr.Substring(8) : attr;
                            }
                            styleables.Add(((int[])arr.GetValue(null), attrs));
                        }
                }
                foreach (var res in designer.GetManifestResourceNames())
                {
                    var m = Regex.Match(res, @"^res/(\d+)/([^/]+)/(.+)$");
                    if (!m.Success) continue;
                    string dir = m.Groups[2].Value, qualifier = "";
                    int dash = dir.IndexOf('-');
                    if (dash > 0) { qualifier = dir.Substring(dash + 1); dir = dir.Substring(0, dash); }
                    files.Add((int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), dir, qualifier, m.Groups[3].Value, res));
                }
            }
        }

        /// <summary>The language a folder qualifier selects ("" for none), or null when the folder is for another
        /// configuration than this device's (night, land, sw600dp, ...).</summary>
        static string LanguageOf(string qualifier)
        {
            string language = "";
            foreach (var part in qualifier.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Regex.IsMatch(part, "^[a-z]{2,3}$") && language == "") language = part;
                else if (Regex.IsMatch(part, "^r[A-Z]{2}$") || Regex.IsMatch(part, @"^v\d+$")) continue;
                else return null;
            }
            return language;
        }

        internal static int GetId(string type, string name)
        {
            Load();
            lock (gate) return ids.TryGetValue((type, name), out var id) ? id : 0;
        }

        /// <summary>The id of an "@+id/name" that the designer does not hold: a new one, kept for the run.</summary>
        internal static int GetOrAddId(string name)
        {
            int id = GetId("id", name);
            if (id != 0) return id;
            lock (gate)
            {
                id = nextId++;
                names[id] = ("id", name);
                ids[("id", name)] = id;
                return id;
            }
        }

        internal static bool TryGetName(int id, out string type, out string name)
        {
            Load();
            lock (gate)
            {
                if (names.TryGetValue(id, out var n)) { type = n.type; name = n.name; return true; }
            }
            type = name = null;
            return false;
        }

        internal static string[] StyleableNames(int[] attrs)
        {
            Load();
            lock (gate)
            {
                foreach (var s in styleables) if (ReferenceEquals(s.array, attrs) || s.array.SequenceEqual(attrs)) return s.attrs;
                return attrs.Select(a => names.TryGetValue(a, out var n) ? n.name : null).ToArray();
            }
        }

        /// <summary>Opens the XML file of a file resource (layout, menu, xml, color, drawable) for the language.</summary>
        internal static XDocument OpenFile(string dir, string name, string language)
        {
            Load();
            (int order, string dir, string qualifier, string file, string resourceName) best = default;
            int bestRank = int.MaxValue;
            foreach (var f in files)
            {
                if (f.dir != dir || Path.GetFileNameWithoutExtension(f.file) != name) continue;
                var lang = LanguageOf(f.qualifier);
                if (lang == null || lang != "" && lang != language) continue;
                int rank = (lang == "" ? 1000 : 0) + f.order;
                if (rank < bestRank) { bestRank = rank; best = f; }
            }
            if (best.resourceName == null) return null;
            using var stream = designer.GetManifestResourceStream(best.resourceName);
            return XDocument.Load(stream, LoadOptions.SetLineInfo);
        }

        static string package;

        /// <summary>The package name in the app's manifest.</summary>
        internal static string Package
        {
            get
            {
                Load();
                if (package != null) return package;
                using var s = designer?.GetManifestResourceStream("AndroidManifest.xml");
                return package = s == null ? "app" : (string)XDocument.Load(s).Root.Attribute("package") ?? "app";
            }
        }

        /// <summary>The version name in the app's manifest (android:versionName), or null.</summary>
        internal static string VersionName
        {
            get
            {
                Load();
                using var s = designer?.GetManifestResourceStream("AndroidManifest.xml");
                return s == null ? null : (string)XDocument.Load(s).Root.Attribute(AndroidNs + "versionName");
            }
        }

        /// <summary>The element of a value resource (string, color, dimen, style, ...) for the language.</summary>
        internal static XElement GetValue(string type, string name, string language)
        {
            var table = Values(language ?? "");
            lock (gate) return table.TryGetValue((type, name), out var e) ? e : (language != "" ? Values("").GetValueOrDefault((type, name)) : null);
        }

        static Dictionary<(string, string), XElement> Values(string language)
        {
            Load();
            lock (gate)
            {
                if (values.TryGetValue(language, out var table)) return table;
                table = new Dictionary<(string, string), XElement>();
                foreach (var f in files.Where(f => f.dir == "values" && LanguageOf(f.qualifier) == language).OrderBy(f => f.order))
                {
                    XDocument doc;
                    using (var s = designer.GetManifestResourceStream(f.resourceName)) doc = XDocument.Load(s);
                    foreach (var e in doc.Root.Elements())
                    {
                        var n = (string)e.Attribute("name");
                        if (n == null) continue;
                        string type = e.Name.LocalName;
                        if (type == "item") type = (string)e.Attribute("type") ?? "item";
                        else if (type == "string-array" || type == "integer-array") type = "array";
                        else if (type == "declare-styleable") continue;
                        var key = (type, n.Replace('.', '_'));
                        if (!table.ContainsKey(key)) table[key] = e;
                    }
                }
                values[language] = table;
                return table;
            }
        }

        /// <summary>Unescapes the text of a string resource as aapt does: quotes keep whitespace, backslash escapes.</summary>
        internal static string StringText(XElement e)
        {
            var raw = string.Concat(e.Nodes().Select(n => n is XText t ? t.Value : n is XElement x ? x.Value : ""));
            var sb = new StringBuilder();
            bool quoted = false, space = false;
            for (int i = 0; i < raw.Length; i++)
            {
                char c = raw[i];
                if (c == '\\' && i + 1 < raw.Length)
                {
                    char n = raw[++i];
                    sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n == 'u' && i + 4 < raw.Length ? (char)int.Parse(raw.Substring(i + 1, 4), NumberStyles.HexNumber) : n);
                    if (n == 'u') i += 4;
                    space = false;
                }
                else if (c == '"') quoted = !quoted;
                else if (!quoted && char.IsWhiteSpace(c)) { if (!space) sb.Append(' '); space = true; }
                else { sb.Append(c); space = false; }
            }
            return quoted ? sb.ToString() : sb.ToString().Trim();
        }
    }
}
