/*
 * Scales data amounts by the Globals.DATA_TB or DATA_GB thresholds, formats the result as text,
 * and tests doubles for being near zero.
 */
using Selfcare.Utils;
using System;
using System.Globalization;
using System.Linq;

namespace Selfcare.PCL
{
    public static class DoubleExtensions
    {
        public static double ToReadableDataValue(this double value, int decimalPoints = 0)
        {
            double.TryParse(value.ToString(CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var value2);

            var result = Math.Round(value2, decimalPoints);

            // The larger threshold is checked first. A value below both is returned rounded to a
            // whole number whatever decimalPoints says, and the returned number does not show
            // which divisor was applied.
            if (result >= Globals.DATA_TB)
            {
                return Math.Round(result / Globals.DATA_TB, decimalPoints);
            }
            else if (result >= Globals.DATA_GB)
            {
                return Math.Round(result / Globals.DATA_GB, decimalPoints);
            }
            return Math.Round(result, 0);
        }

        public static string ToReadableDataValueText(this double value, int decimalPoints = 0)
        {
            return value.ToReadableDataValue(decimalPoints).ToString(); 
        }

        /// <summary>
        /// Checks if the value is close enough to zero
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsZero(this double value)
        {
            // Any value strictly within 0.0001 of zero counts as zero: 0.00005 and -0.00009 do,
            // but 0.0001 does not.
            return Math.Abs(value) < 0.0001;
        }
    }
}
