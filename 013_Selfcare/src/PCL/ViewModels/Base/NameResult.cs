/*
 * Holds four name parts, each starting as an empty string rather than null.
 */
namespace Selfcare.PCL.ViewModels.Base
{
    public class NameResult
    {
        public string FirstName { get; set; } = "";
        public string SecondName { get; set; } = "";
        public string ThirdName { get; set; } = "";
        public string LastName { get; set; } = "";
    }
}
