/*
 * Picker entry pairing a usage type with its display name, which the picker reads through
 * ItemName.
 */
using Selfcare.BL.App;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class CallHistoryUsageItem : PickerItem
    {
        public UsageType UsageType { get; private set; }
        public string Name { get; private set; }

        public override string ItemName => Name;

        /// <summary>
        /// Leaves both properties at their defaults; within this class only the other constructor
        /// sets them.
        /// </summary>
        public CallHistoryUsageItem() { }

        public CallHistoryUsageItem(UsageType usageType, string name)
        {
            UsageType = usageType;
            Name = name;
        }
    }
}
