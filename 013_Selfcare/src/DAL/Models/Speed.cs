namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Download and upload speed of a fixed-line plan, with their units and a description.
    /// </summary>
    public class Speed
    {
        public string DownloadSpeed { get; set; }
        public string DownloadSpeedUnit { get; set; }
        public string UploadSpeed { get; set; }
        public string UploadSpeedUnit { get; set; }
        public string SpeedDescription { get; set; }
    }
}
