/*
 * Shared string values for an empty string and a single space.
 */
namespace Selfcare.PCL.CymevikData
{
    public static class Constants
    {
        public static string STRING_EMPTY = string.Empty;
        public static string WHITE_SPACE = " ";
    }
}
