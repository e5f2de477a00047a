using System;
using MvvmValidation;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This converter is used to convert an input integer value into the chosen format string 
    /// </summary>
    public static class CounterLabelConverter
    {
        public static string Convert(string label, int counter)
        {
            // A single space is put before the formatted text, so label "{0} left" with counter 3
            // gives " 3 left".
            return " " + String.Format(label, counter);
        }
    }
}
