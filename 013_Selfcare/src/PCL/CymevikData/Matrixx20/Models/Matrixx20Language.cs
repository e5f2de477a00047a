using Selfcare.BL.Enum;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models
{
    /// <summary>
    /// A language the app can switch to, as the language picker lists it.
    /// </summary>
    public class Matrixx20Language
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Language Language { get; set; }
    }
}
