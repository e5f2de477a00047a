/*
 * A minimal item with one overridable name property for subclasses to supply.
 */
namespace Selfcare.BL.App
{
    public class PickerItem
    {
        public virtual string ItemName { get; set; }
    }
}
