using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikWidgetsElements
{
    /// <summary>
    /// A country in a picker, with its country code.
    /// </summary>
    public class CountryPickerItem : Matrixx20PickerItem
    {
        public string Code { get; set; }
    }
}
