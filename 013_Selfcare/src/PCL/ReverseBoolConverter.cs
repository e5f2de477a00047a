/*
 * Returns the logical negation of the given flag: true for false and false for true.
 */
namespace Selfcare.PCL
{
    public static class ReverseBoolConverter
    {
        public static bool ToReverse(bool isVisible)
        {
            return !isVisible;
        }
    }
}
