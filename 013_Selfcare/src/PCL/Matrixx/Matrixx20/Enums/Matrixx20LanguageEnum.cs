/*
 * Same names and values as CymevikData.Enums.Matrixx20LanguageEnum, but a separate type, so
 * converting needs a cast.
 */
namespace Selfcare.PCL.Matrixx.Matrixx20.Enums
{
    public enum Matrixx20LanguageEnum
    {
        ENGLISH = 1,
        ARABIC = 100
    }
}
