using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikWidgetsElements;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// Text view that shows an OoFormattedText: the highlighted part in its colour (bold, underlined
    /// when asked), and each of its Fonts parts in their colour, running their command when tapped.
    /// </summary>
    public class OoFormattedTextView : TextView
    {
        private OoFormattedText _formattedText;

        public OoFormattedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public OoFormattedTextView(Context context) : base(context) { }
        public OoFormattedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public OoFormattedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public OoFormattedText FormattedText
        {
            get { return _formattedText; }
            set
            {
                _formattedText = value;
                Format();
            }
        }

        private void Format()
        {
            var formatted = _formattedText;
            if (formatted == null || formatted.Text == null)
            {
                Text = string.Empty;
                return;
            }

            var text = formatted.Text;
            var spannable = new SpannableString(text);
            int start = string.IsNullOrEmpty(formatted.HighlightedText) ? -1 : text.IndexOf(formatted.HighlightedText, StringComparison.Ordinal);
            if (start >= 0)
            {
                int end = start + formatted.HighlightedText.Length;
                if (!string.IsNullOrEmpty(formatted.HighlightColor))
                    spannable.SetSpan(new ForegroundColorSpan(Color.ParseColor(formatted.HighlightColor).ToArgb()), start, end, SpanTypes.ExclusiveExclusive);
                if (formatted.IsUnderlined)
                    spannable.SetSpan(new UnderlineSpan(), start, end, SpanTypes.ExclusiveExclusive);
                if (formatted.IsBold)
                    spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), start, end, SpanTypes.ExclusiveExclusive);
            }

            foreach (var part in formatted.Fonts)
            {
                start = string.IsNullOrEmpty(part.Text) ? -1 : text.IndexOf(part.Text, StringComparison.Ordinal);
                if (start < 0)
                    continue;
                int end = start + part.Text.Length;
                if (!string.IsNullOrEmpty(part.Color))
                    spannable.SetSpan(new ForegroundColorSpan(Color.ParseColor(part.Color).ToArgb()), start, end, SpanTypes.ExclusiveExclusive);
                if (part.IsBold)
                    spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), start, end, SpanTypes.ExclusiveExclusive);
                if (part.Isclickable && part.ClickCommand != null)
                    spannable.SetSpan(new CommandSpan(part.ClickCommand), start, end, SpanTypes.ExclusiveExclusive);
            }

            TextFormatted = spannable;
            Gravity = formatted.IsCentered ? GravityFlags.Center : GravityFlags.Start;
        }

        /// <summary>
        /// Runs the command of a tapped part.
        /// </summary>
        private class CommandSpan : ClickableSpan
        {
            private readonly RelayCommand _command;

            public CommandSpan(RelayCommand command)
            {
                _command = command;
            }

            public override void OnClick(View widget)
            {
                if (_command.CanExecute(null))
                    _command.Execute(null);
            }
        }
    }
}
