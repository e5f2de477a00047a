using System.Collections.Generic;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A text with one highlighted part (HighlightedText, drawn in HighlightColor) and optional
    /// spans (Fonts) that style further parts of it; the view renders it.
    /// </summary>
    public class OoFormattedText
    {
        public string Text { get; set; }
        public string HighlightedText { get; set; }
        public string HighlightColor { get; set; }
        public bool IsUnderlined { get; set; }
        public bool IsBold { get; set; }
        public bool IsClickable { get; set; }
        public List<FormattedText> Fonts { get; set; }
        public FontStyleEnum FontStyle { get; set; }
        public bool IsCentered { get; set; }

        public OoFormattedText(string text, string highlightedText = null, string highlightColor = null, bool isUnderlined = false,
            bool isBold = false, bool isClickable = false, List<FormattedText> fonts = null, FontStyleEnum fontStyle = FontStyleEnum.NotoSans, bool isCentered = false)
        {
            Text = text;
            HighlightedText = highlightedText;
            HighlightColor = highlightColor;
            IsUnderlined = isUnderlined;
            IsBold = isBold;
            IsClickable = isClickable;
            Fonts = fonts ?? new List<FormattedText>();
            FontStyle = fontStyle;
            IsCentered = isCentered;
        }
    }
}
