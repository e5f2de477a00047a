/*
 * Selectable option that pairs a numeric id with its display name.
 */
namespace Selfcare.PCL
{
    public class OptionsDetails
    {
        public int id { get; set; }
        public string optionName { get; set; }
    }
}
