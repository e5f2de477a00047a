namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// The image button of an OoTitleValueInfoElement.
    /// </summary>
    public class OoTitleValueInfoButton
    {
        public string ButtonImage { get; set; }
        public GalaSoft.MvvmLight.Command.RelayCommand ButtonCommand { get; set; }
    }
}
