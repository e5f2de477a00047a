/*
 * Reads and writes three persisted app settings (locale, a UUID and an MSISDN) through the
 * Plugin.Settings CrossSettings store, each falling back to a default when nothing is saved. It
 * also derives the text direction from the locale.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.CymevikCore.Managers
{
    public static class SettingsManager
    {
        static ISettings AppSettings => CrossSettings.Current;

        #region SettingsKeys 
        static readonly string LocaleKey = "locale";
        static readonly string UuidKey = "uuid";
        static readonly string MsisdnKey = "msisdn";
        #endregion

        #region Default Values
        static readonly string LocaleDefault = "en";
        /// <summary>
        /// Generated once when the class is first used, so every read in one run that finds no
        /// stored UUID returns the same value.
        /// </summary>
        static readonly Guid UuidDefault = Guid.NewGuid();
        static readonly string MsisdnDefault = string.Empty;
        #endregion

        public static string Locale
        {
            get => AppSettings.GetValueOrDefault(SettingsManager.LocaleKey, SettingsManager.LocaleDefault);
            set => AppSettings.AddOrUpdateValue(SettingsManager.LocaleKey, value);
        }

        public static Guid UUID
        {
            get => AppSettings.GetValueOrDefault(SettingsManager.UuidKey, SettingsManager.UuidDefault);
            set => AppSettings.AddOrUpdateValue(SettingsManager.UuidKey, value);
        }

        public static string Msisdn
        {
            get => AppSettings.GetValueOrDefault(SettingsManager.MsisdnKey, SettingsManager.MsisdnDefault);
            set => AppSettings.AddOrUpdateValue(SettingsManager.MsisdnKey, value);
        }
        
        public static bool IsLTR
        {
            // True when the upper-cased locale is a prefix of "ENGLISH": "en" becomes "EN" and
            // gives true, "ar" gives false, and an empty locale gives true.
            get => Matrixx20LanguageEnum.ENGLISH.ToString().StartsWith(Locale.ToUpper(), StringComparison.CurrentCulture);
        }

        
    }
}
