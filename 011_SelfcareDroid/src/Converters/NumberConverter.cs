/*
 * Turns an element count into the last zero-based index, so 3 gives 2.
 */
using MvvmValidation;

namespace Selfcare.Droid.Converters
{
    public class NumberConverter
    {
        public static int FromNumberOfElementsToIndex(int n)
        {
            return n - 1;
        }
    }
}
