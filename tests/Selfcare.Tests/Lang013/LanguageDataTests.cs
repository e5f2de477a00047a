using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Domain;
using Xunit;

namespace Selfcare.Tests.Lang013
{
    // Every screen reads its texts from LanguageManager.Language, loaded from the embedded en/ar data.
    public class LanguageDataTests
    {
        [Fact]
        public void Both_languages_load_and_fill_every_text_with_the_same_placeholders()
        {
            var manager = new LanguageManager();
            var texts = new Dictionary<string, Dictionary<string, string>>();
            foreach (var code in new[] { "en", "ar" })
            {
                manager.Language = null;
                manager.LoadLanguage(code);
                Assert.NotNull(manager.Language);
                texts[code] = new Dictionary<string, string>();
                Collect(manager.Language, typeof(Language).Name, texts[code]);
            }

            var empty = texts.SelectMany(l => l.Value.Where(t => string.IsNullOrEmpty(t.Value)).Select(t => l.Key + ":" + t.Key)).ToList();
            Assert.Empty(empty);
            Assert.NotEqual(texts["en"]["Language.BtnLabel.Ok"], texts["ar"]["Language.BtnLabel.Ok"]);
            var args = Enumerable.Range(0, 10).Select(i => (object)i).ToArray();
            foreach (var (path, en) in texts["en"])
            {
                Assert.Equal(Placeholders(en), Placeholders(texts["ar"][path]));
                string.Format(en, args);
                string.Format(texts["ar"][path], args);
            }
        }

        static void Collect(object node, string path, Dictionary<string, string> into)
        {
            Assert.True(node != null, path + " is missing");
            foreach (var p in node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // BtnLabel.EShop has an internal setter, which the JSON loader does not fill.
                if (p.SetMethod == null || !p.SetMethod.IsPublic) continue;
                var value = p.GetValue(node);
                if (p.PropertyType == typeof(string)) into[path + "." + p.Name] = (string)value;
                else if (value is Dictionary<string, string> map)
                {
                    Assert.NotEmpty(map);
                    foreach (var e in map) into[path + "." + p.Name + "." + e.Key] = e.Value;
                }
                else Collect(value, path + "." + p.Name, into);
            }
        }

        static string Placeholders(string text) =>
            string.Join(",", Regex.Matches(text, @"\{\d+\}").Select(m => m.Value).Distinct().OrderBy(s => s));
    }
}
