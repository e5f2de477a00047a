/*
 * Two upload modes with fixed integer values: Upload 0, Scan 1.
 */
namespace Selfcare.Droid.CymevikWidgets
{
    public enum FileUploadType
    {
        Upload = 0,
        Scan = 1
    }
}
