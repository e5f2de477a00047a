namespace Selfcare.PCL.CymevikCore.Managers
{
    /// <summary>
    /// A row of the my-account screen: icon, title, value and the page it opens.
    /// </summary>
    public class MyAccountItem
    {
        public string IconId { get; set; }
        public string Title { get; set; }
        public string Value { get; set; }
        public string PageKey { get; set; }
    }
}
