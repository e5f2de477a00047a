using System;

namespace Selfcare.BL.Enum
{
    /// <summary>
    /// Language.
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// The english.
        /// </summary>
        ENGLISH = 1,
        /// <summary>
        /// The arabic.
        /// </summary>
        ARABIC = 100
    }
}
