/*
 * Maps a VanityTypeEnum value to a string name: NON_VANITY gives NonVanity and SILVER gives
 * Silver.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Enums
{
    public static class VanityTypeHelper
    {
        public static string GetStringValue(VanityTypeEnum vanityType)
        {
            string name;
            switch (vanityType)
            {
                case VanityTypeEnum.NON_VANITY:

                    name = "NonVanity";
                    break;

                case VanityTypeEnum.SILVER:
                    name = "Silver";
                    break;

                // Any other value, including an integer cast to the enum, also yields NonVanity,
                // so the result is never null.
                default:
                    name = "NonVanity";
                    break;
            }
            return name;
        }
    }
}
