/*
 * Two languages with explicit codes 1 and 100; 0, the default, names neither.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Enums
{
    public enum Matrixx20LanguageEnum
    {
        ENGLISH = 1,
        ARABIC = 100
    }
}
