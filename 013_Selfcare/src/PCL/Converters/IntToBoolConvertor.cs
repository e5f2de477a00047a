/*
 * Turns an integer into a flag that is true only for zero, so negatives and positives both give
 * false.
 */
namespace Selfcare.PCL.Converters
{
    public static class IntToBoolConvertor
    {
        public static bool ToBool(int value)
        {
            if (value == 0) return true;
            else return false;
        }
    }
}
