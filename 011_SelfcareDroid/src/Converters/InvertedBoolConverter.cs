using System;
using MvvmValidation;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This Converter is used to invert an input boolean value
    /// </summary>
    public class InvertedBoolConverter
    {
            /// <summary>
            /// Returns the logical negation of the input, so true gives false.
            /// </summary>
            public static bool Convert(bool isSelected)
            {
                return !(isSelected);
            }
    }
}
