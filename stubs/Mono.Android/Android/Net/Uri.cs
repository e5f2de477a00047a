// Stand-in for Android.Net.Uri and Android.Net.Http.SslError (Mono.Android): an unvalidated URI string split into its
// parts as Android's StringUri does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        internal Uri() { }
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static readonly Uri Empty = new StringUri("");
        public static Uri Parse(string uriString) => new StringUri(uriString ?? throw new ArgumentNullException(nameof(uriString)));
        public static string Encode(string s) => s == null ? null : System.Uri.EscapeDataString(s);
        public static string Decode(string s) => s == null ? null : System.Uri.UnescapeDataString(s);

        public abstract string Scheme { get; }
        public abstract string Authority { get; }
        public abstract string Host { get; }
        public abstract string Path { get; }
        public abstract string Query { get; }
        public abstract string Fragment { get; }

        sealed class StringUri : Uri
        {
            readonly string text;
            readonly Match m;
            internal StringUri(string text)
            {
                this.text = text;
                m = Regex.Match(text, @"^(?:([a-zA-Z][a-zA-Z0-9+.-]*):)?(?://([^/?#]*))?([^?#]*)(?:\?([^#]*))?(?:#(.*))?$");
            }
            string G(int i) => m.Success && m.Groups[i].Success ? m.Groups[i].Value : null;
            public override string Scheme => G(1);
            public override string Authority => G(2);
            public override string Host => Authority?.Split('@').Last().Split(':')[0];
            public override string Path => G(3) == null ? null : Decode(G(3));
            public override string Query => G(4);
            public override string Fragment => G(5);
            public override string ToString() => text;
            public override bool Equals(object obj) => obj is Uri u && u.ToString() == text;
            public override int GetHashCode() => text.GetHashCode();
        }
    }
}

namespace Android.Net.Http
{
    public partial class SslError : Java.Lang.Object
    {
        public SslError(int error, string url) { PrimaryError = error; Url = url; }
        protected SslError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int PrimaryError { get; private set; }
        public string Url { get; private set; }
    }
}
