/*
 * Getters for a logging delegate that takes a string and a string dictionary, and an int
 * MaxParams.
 */
using System;
using System.Collections.Generic;

namespace Selfcare.Utils.Improvements
{
    public interface ILogger
    {
        Action<string, Dictionary<string, string>> LogEvent { get; }

        int MaxParams { get; }
    }
}
