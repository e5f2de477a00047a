using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// One row of an info dialog: a text (or an image name or URL, by Type) with its font, size,
    /// colour and margins.
    /// </summary>
    public class InfoDialogElement
    {
        public InfoDialogElementTypeEnum Type { get; set; }
        public string Info { get; set; }
        public FontStyleEnum Font { get; set; }
        public float TextSize { get; set; }
        public string HexColor { get; set; }
        public int SideMargin { get; set; }
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
    }
}
