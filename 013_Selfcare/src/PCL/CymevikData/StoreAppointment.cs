/*
 * Defines picker entries for an appointment date and a time slot. Each shows its name string as
 * the label and keeps a numeric id beside it; ItemName overrides only the getter.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikData
{
    public class StoreAppointmentDateItem : Matrixx20PickerItem
    {
        public override string ItemName { get => DateName; }

        public int DateId { get; set; }
        public string DateName { get; set; }
    }

    public class StoreAppointmentTimeItem : Matrixx20PickerItem
    {
        public override string ItemName { get => HourName; }

        public int HourId { get; set; }
        public string HourName { get; set; }

    }

}
