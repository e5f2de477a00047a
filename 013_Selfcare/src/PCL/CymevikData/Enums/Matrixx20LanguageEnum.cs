/*
 * Language codes are explicit (1 and 100), so 0 names no language.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20LanguageEnum
    {
        ENGLISH = 1,
        ARABIC = 100
    }
}
