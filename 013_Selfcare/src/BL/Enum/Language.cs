using System;

namespace Selfcare.BL.Enum
{
    /// <summary>
    /// Language.
    /// </summary>
    public enum Language
    {
        Unknown = 0,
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
