/*
 * Loads the UI text for a language code from an embedded JSON resource into Language, starting
 * with the stored locale when constructed.
 */
using System.IO;
using Newtonsoft.Json;
using System.Reflection;
using System;
using Selfcare.PCL.CymevikData.Domain;

namespace Selfcare.PCL.CymevikCore.Managers
{
    public class LanguageManager
    {
        public Language Language { get; set; }
        public LanguageManager()
        {
            LoadLanguage(SettingsManager.Locale);
        }
        public void LoadLanguage(string code)
        {
            // Any failure, such as a missing resource or malformed JSON, is caught and ignored and
            // leaves Language unchanged, which is null if nothing was loaded before.
            try
            {
                var assembly = typeof(Language).Assembly;
                // For example, code "en" reads Selfcare.PCL.Resources.Language.en.json from the
                // assembly that defines Language.
                Stream stream = assembly.GetManifestResourceStream($"Selfcare.PCL.Resources.Language.{code}.json");
                string text;
                using (var reader = new StreamReader(stream))
                {
                    text = reader.ReadToEnd();
                    Language = JsonConvert.DeserializeObject<Language>(text);

                }
            }
            catch (Exception) {}
        }
    }
}
