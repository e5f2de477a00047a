// Stand-in for Android.Text (Mono.Android): spannable text, HTML, input types and the TextChanged event data.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Text
{
    public partial interface ISpanned : IJavaObject { }
    public partial interface ISpannable : ISpanned { }
    public partial interface IEditable : ISpannable { }
    public partial interface ITextWatcher : IJavaObject { }

    public partial class Html : Java.Lang.Object
    {
        internal Html() { }
        protected Html(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class SpannableString : Java.Lang.Object, ISpannable
    {
        public SpannableString(string source) { Source = source ?? ""; }
        protected SpannableString(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal string Source;
    }

    public partial class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        public SpannableStringBuilder() { }
        public SpannableStringBuilder(string text) { Builder.Append(text); }
        protected SpannableStringBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal readonly System.Text.StringBuilder Builder = new System.Text.StringBuilder();
    }

    public partial class TextPaint : Android.Graphics.Paint
    {
        public TextPaint() { }
        protected TextPaint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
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

namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
        protected CharacterStyle() { }
        protected CharacterStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class ClickableSpan : CharacterStyle
    {
        protected ClickableSpan() { }
        protected ClickableSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(int color) { ForegroundColor = color; }
        protected ForegroundColorSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int ForegroundColor { get; private set; }
    }

    public abstract partial class MetricAffectingSpan : CharacterStyle
    {
        protected MetricAffectingSpan() { }
        protected MetricAffectingSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class TypefaceSpan : MetricAffectingSpan
    {
        public TypefaceSpan(string family) { Family = family; }
        protected TypefaceSpan(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Family { get; private set; }
    }
}
