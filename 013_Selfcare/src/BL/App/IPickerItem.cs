/*
 * Declares a read-only ItemName string that every implementing item exposes.
 */
namespace Selfcare.BL.App
{
    public interface IPickerItem
    {
        string ItemName { get; }
    }
}
