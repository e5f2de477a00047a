/*
 * Data holder for one menu entry: a name, two image strings, a page key and a flag.
 */
namespace Selfcare.PCL.Legacy.BL.App.Menu
{
    public class StickyMenuItem
    {
        public string Name { get; set; }
        public string DefaultImage { get; set; }
        public string SelectedImage { get; set; }
        public string PageKey { get; set; }
        /// <summary>
        /// isGif is a public field rather than a property, and it starts as false.
        /// </summary>
        public bool isGif = false;
    }
}
