/*
 * Returns true for null, "" and whitespace-only text such as "  \t".
 */
namespace Selfcare.Droid
{
    public static class StringExtensions
    {
        public static bool IsEmpty(this string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(input))
            {
                return true;
            }
            return false;
        }
    }
}
