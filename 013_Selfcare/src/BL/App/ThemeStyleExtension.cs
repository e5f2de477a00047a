/*
 * Builds the lower-case snake-case style name used in theme image names.
 */
using System.Text.RegularExpressions;

namespace Selfcare.BL.App
{
    internal static class ThemeStyleExtension
    {
        public static string UnderScoredName(this ThemeStyle themeStyle)
        {
            // Each capital not at the start, and each digit run after a letter, gets an underscore
            // before it, e.g. EidAlAdha becomes eid_al_adha.
            Regex pascalCaseRegex = new Regex(@"((?<=.)[A-Z][a-z]*)|((?<=[a-zA-Z])\d+)", RegexOptions.Multiline);
            var replaceWith = @"_$1$2";
            var name = pascalCaseRegex.Replace(themeStyle.ToString(), replaceWith).ToLower();
            return name;
        }
    }
}
