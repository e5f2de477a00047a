// Stand-in for the IAttributeSet an Android LayoutInflater hands to a view's constructor (an XmlPullParser over the
// compiled layout): the attributes of one layout element, by namespace and name.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    public partial interface IAttributeSet
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string @namespace, string name);
        bool GetAttributeBooleanValue(string @namespace, string attribute, bool defaultValue);
        int GetAttributeIntValue(string @namespace, string attribute, int defaultValue);
        int GetAttributeResourceValue(string @namespace, string attribute, int defaultValue);
        string PositionDescription { get; }
    }

    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal readonly XElement Element;
        readonly XAttribute[] attributes;

        internal XmlAttributeSet(XElement element)
        {
            Element = element;
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        /// <summary>The raw value of an attribute: "android:name" in the android namespace, "name" in any other.</summary>
        internal string Value(string attr)
        {
            if (attr.StartsWith("android:", StringComparison.Ordinal)) return (string)Element.Attribute(ResourceTable.AndroidNs + attr.Substring(8));
            return attributes.FirstOrDefault(a => a.Name.LocalName == attr && a.Name.Namespace != ResourceTable.AndroidNs)?.Value;
        }

        /// <summary>The value an attribute takes from the element's style="@style/..." (and the style's parents).</summary>
        internal string StyleValue(string attr, Resources res)
        {
            var style = ((string)Element.Attribute("style"))?.Replace("@style/", "");
            if (style == null) return null;
            var theme = new Resources.Theme(res, ResourceTable.GetId("style", style.Replace('.', '_')));
            return theme.StyleId == 0 ? null : theme.AttributeValue(attr.Split(':').Last());
        }

        public int AttributeCount => attributes.Length;
        public string GetAttributeName(int index) => attributes[index].Name.LocalName;
        public string GetAttributeValue(int index) => attributes[index].Value;
        public string GetAttributeValue(string @namespace, string name) =>
            @namespace == null ? Value(name) : (string)Element.Attribute(XNamespace.Get(@namespace) + name);
        public bool GetAttributeBooleanValue(string @namespace, string attribute, bool defaultValue)
        {
            var v = GetAttributeValue(@namespace, attribute);
            return v == null ? defaultValue : v == "true";
        }
        public int GetAttributeIntValue(string @namespace, string attribute, int defaultValue)
        {
            var v = GetAttributeValue(@namespace, attribute);
            return v != null && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : defaultValue;
        }
        public int GetAttributeResourceValue(string @namespace, string attribute, int defaultValue)
        {
            var v = GetAttributeValue(@namespace, attribute);
            var m = System.Text.RegularExpressions.Regex.Match(v ?? "", @"^@\+?(\w+)/(\w+)$");
            return m.Success ? ResourceTable.GetId(m.Groups[1].Value, m.Groups[2].Value) : defaultValue;
        }
        public string PositionDescription => $"<{Element.Name.LocalName}> line {((System.Xml.IXmlLineInfo)Element).LineNumber}";
    }
}
