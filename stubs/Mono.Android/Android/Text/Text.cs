// Stand-in for Android.Text and Android.Text.Style (Mono.Android): spannable text (its characters and the spans set on
// ranges of it), Html.FromHtml (the text of the markup), input types, text watchers and the TextChanged event data.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public partial interface ISpanned : ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
    }

    public partial interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public partial interface IEditable : ISpannable { }

    public partial interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    /// <summary>Text with spans: what SpannableString and SpannableStringBuilder share.</summary>
    public abstract partial class SpannableText : Java.Lang.Object, IEditable
    {
        internal readonly StringBuilder Chars = new StringBuilder();
        internal readonly List<(Java.Lang.Object what, int start, int end, SpanTypes flags)> Spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();
        internal SpannableText() { }
        protected SpannableText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Length() => Chars.Length;
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > Chars.Length || start > end) throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {Chars.Length}");
            RemoveSpan(what);
            Spans.Add((what, start, end, flags));
        }
        public void RemoveSpan(Java.Lang.Object what) => Spans.RemoveAll(s => s.what == what);
        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type) =>
            Spans.Where(s => s.start < end && s.end > start || s.start == start && s.end == end).Select(s => s.what).ToArray();
        public int GetSpanStart(Java.Lang.Object tag) => Spans.FirstOrDefault(s => s.what == tag).what == null ? -1 : Spans.First(s => s.what == tag).start;
        public int GetSpanEnd(Java.Lang.Object tag) => Spans.FirstOrDefault(s => s.what == tag).what == null ? -1 : Spans.First(s => s.what == tag).end;
        public override string ToString() => Chars.ToString();
    }

    public partial class SpannableString : SpannableText, ISpannable
    {
        public SpannableString(string source) { Chars.Append(source ?? ""); }
        public SpannableString(ICharSequence source)
        {
            Chars.Append(source?.ToString() ?? "");
            if (source is SpannableText t) Spans.AddRange(t.Spans);
        }
        protected SpannableString(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static SpannableString ValueOf(ICharSequence source) => source as SpannableString ?? new SpannableString(source);
    }

    public partial class SpannableStringBuilder : SpannableText, IEditable
    {
        public SpannableStringBuilder() { }
        public SpannableStringBuilder(string text) { Chars.Append(text ?? ""); }
        public SpannableStringBuilder(ICharSequence text) { Append(text); }
        protected SpannableStringBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SpannableStringBuilder Append(string text) { Chars.Append(text); return this; }
        public SpannableStringBuilder Append(char text) { Chars.Append(text); return this; }
        public SpannableStringBuilder Append(ICharSequence text)
        {
            int at = Chars.Length;
            Chars.Append(text?.ToString());
            if (text is SpannableText t) foreach (var s in t.Spans) Spans.Add((s.what, s.start + at, s.end + at, s.flags));
            return this;
        }
        public SpannableStringBuilder Append(ICharSequence text, Java.Lang.Object what, SpanTypes flags)
        {
            int at = Chars.Length;
            Append(text);
            SetSpan(what, at, Chars.Length, flags);
            return this;
        }
        public void Clear() { Chars.Clear(); Spans.Clear(); }
    }

    /// <summary>Markup to text: tags dropped (line and paragraph breaks kept), entities decoded.</summary>
    public partial class Html : Java.Lang.Object
    {
        internal Html() { }
        protected Html(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }


        [Obsolete] public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var s = Regex.Replace(source ?? "", @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</(p|div|h\d)>\s*", flags == FromHtmlOptions.ModeCompact ? "\n" : "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<li[^>]*>", "\n• ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]+>", "");
            return new SpannableString(WebUtility.HtmlDecode(s).Trim('\n', ' '));
        }

    }

    public partial class TextPaint : Android.Graphics.Paint
    {
        public TextPaint() { }
        protected TextPaint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float Density { get; set; } = 2.75f;
        public bool UnderlineText { get => (Flags & Android.Graphics.PaintFlags.UnderlineText) != 0; set => Flags = value ? Flags | Android.Graphics.PaintFlags.UnderlineText : Flags & ~Android.Graphics.PaintFlags.UnderlineText; }
    }

    public static partial class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
        public static bool IsEmpty(ICharSequence str) => str == null || str.ToString().Length == 0;
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
        TextFlagCapCharacters = 4096, TextFlagCapWords = 8192, TextFlagCapSentences = 16384, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288,
        TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144, NumberFlagDecimal = 8192, NumberVariationPassword = 16,
    }

    [Flags]
    public enum SpanTypes { InclusiveExclusive = 17, InclusiveInclusive = 18, ExclusiveExclusive = 33, ExclusiveInclusive = 34 }

    public enum FromHtmlOptions { ModeLegacy = 0, ModeCompact = 63 }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod : IJavaObject { }

    /// <summary>Makes the clickable spans of a text view take taps (DeviceHost.Tap on the view clicks its first link).</summary>
    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public LinkMovementMethod() { }
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
        protected CharacterStyle() { }
        protected CharacterStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void UpdateDrawState(TextPaint tp) { }
    }

    public abstract partial class ClickableSpan : CharacterStyle
    {
        protected ClickableSpan() { }
        protected ClickableSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnClick(Android.Views.View widget);
        public override void UpdateDrawState(TextPaint ds) => ds.UnderlineText = true;
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(int color) { ForegroundColor = color; }
        protected ForegroundColorSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int ForegroundColor { get; private set; }
    }

    public partial class UnderlineSpan : CharacterStyle
    {
        public UnderlineSpan() { }
        protected UnderlineSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class MetricAffectingSpan : CharacterStyle
    {
        protected MetricAffectingSpan() { }
        protected MetricAffectingSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void UpdateMeasureState(TextPaint textPaint) { }
    }

    public partial class TypefaceSpan : MetricAffectingSpan
    {
        public TypefaceSpan(string family) { Family = family; }
        protected TypefaceSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Family { get; private set; }
    }

    public partial class StyleSpan : MetricAffectingSpan
    {
        public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; }
        protected StyleSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Android.Graphics.TypefaceStyle Style { get; private set; }
    }

    public partial class RelativeSizeSpan : MetricAffectingSpan
    {
        public RelativeSizeSpan(float proportion) { SizeChange = proportion; }
        protected RelativeSizeSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float SizeChange { get; private set; }
    }
}
