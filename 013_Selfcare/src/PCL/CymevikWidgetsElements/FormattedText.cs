using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One styled span of an OoFormattedText; a clickable span runs ClickCommand when tapped.
    /// </summary>
    public class FormattedText
    {
        public string Text { get; set; }
        public string Color { get; set; }
        public FontFamily FontFamily { get; set; }
        public float FontSize { get; set; }
        public bool IsBold { get; set; }
        public bool Isclickable { get; set; }
        public RelayCommand ClickCommand { get; set; }
    }
}
