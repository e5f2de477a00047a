/*
 * Vanity tiers with implicit values 0 to 6; the Matrixx20.Enums enum of the same name uses
 * different numbers.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum VanityTypeEnum
    {
        NonVanity,
        Diamond,
        Gold,
        CymevikSilver,
        Silver,
        Bronze,
        MIXEDALL
    }
}
