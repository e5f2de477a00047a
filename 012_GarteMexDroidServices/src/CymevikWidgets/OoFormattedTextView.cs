using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Selfcare.PCL.CymevikWidgetsElements;

namespace GarteMex.Droid.Services.CymevikWidgets
{
    /// <summary>
    /// Text view for an OoFormattedText: the whole text, with its highlighted part drawn in the
    /// highlight colour.
    /// </summary>
    public class OoFormattedTextView : TextView
    {
        OoFormattedText _formattedText;

        public OoFormattedTextView(Context context) : base(context) { }
        public OoFormattedTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public OoFormattedText FormattedText
        {
            get => _formattedText;
            set
            {
                _formattedText = value;
                var text = value?.Text ?? "";
                int start = string.IsNullOrEmpty(value?.HighlightedText) ? -1 : text.IndexOf(value.HighlightedText);
                if (start < 0 || string.IsNullOrEmpty(value.HighlightColor))
                {
                    Text = text;
                    return;
                }
                var spannable = new SpannableString(text);
                spannable.SetSpan(new ForegroundColorSpan(Color.ParseColor(value.HighlightColor)), start, start + value.HighlightedText.Length, SpanTypes.ExclusiveExclusive);
                SetText(spannable, BufferType.Spannable);
            }
        }
    }
}
