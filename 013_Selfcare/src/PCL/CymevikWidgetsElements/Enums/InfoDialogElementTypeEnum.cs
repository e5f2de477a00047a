/*
 * Four element kinds numbered 0 to 3, with Image as the default.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum InfoDialogElementTypeEnum
    {
        Image,
        Text,
        ImageUrl,
        Description
    }
}
