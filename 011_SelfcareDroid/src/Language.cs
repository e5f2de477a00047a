/*
 * Tracks which of the two supported languages, English or Arabic, the app is using and switches
 * it. SetLocale stores the two-letter code, saves it in settings, loads the translated strings and
 * applies the locale to the resources. After that it restarts the app from the splash screen
 * unless the splash screen is already showing. BestMatch picks a language from the active user
 * first and from the device locale second.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Selfcare.BL.EntityManager;
using Selfcare.Droid.Activities;
using Selfcare.PCL;
using Selfcare.Utils;
using Java.Util;
using AndroidX.AppCompat.App;
using AndroidX.Core.OS;
using Android.Util;
using Selfcare.PCL.CymevikCore.Managers;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Utils;
using Enum = Selfcare.BL.Enum;

namespace Selfcare.Droid
{
    public static class Language
    {
        /// <summary>
        /// Holds a two-letter code such as "en" or "ar".
        /// </summary>
        public static string AppLanguage;
        private static readonly LanguageManager _languageManager;

        static Language()
        {
            // Takes the first two letters of "english", which gives "en".
            AppLanguage = Enum.Language.ENGLISH.ToString().ToLower().Substring(0, 2);
            // Resolved the first time the class is used, so LanguageManager must already be
            // registered in SimpleIoc.
            _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
        }

        /// <summary>
        /// Prefers the active user's language when it isn't Unknown. Any exception while reading it
        /// is logged, and the device locale decides instead.
        /// </summary>
        public static Enum.Language BestMatch
        {
            get
            {
                //Return the active user language
                try
                {
                    if (UserManager.Instance.HasActiveUser
                        && UserManager.Instance.ActiveUser.Language != Enum.Language.Unknown)
                        return UserManager.Instance.ActiveUser.Language;
                }
                catch (System.Exception e)
                {

                    Log.Error("Language_BestMatch", "Null pointer fetching the Active User's Language " + e.StackTrace);
                }
                //Return the device language
                if (Java.Util.Locale.Default.Language.Equals("ar"))
                {
                    return Enum.Language.ARABIC;
                }
                else
                {
                    return Enum.Language.ENGLISH;
                }
            }
        }

        /// <summary>
        /// Only the exact string "ar" maps to Arabic, so "AR" or "ar-OM" give English.
        /// </summary>
        public static Enum.Language GetLanguageFromLocale(string language)
        {
            if (language.Equals("ar"))
            {
                return Enum.Language.ARABIC;
            }
            else
            {
                return Enum.Language.ENGLISH;
            }
        }

        public static string GetLocalFromLanguage(Enum.Language language)
        {
            return language == Enum.Language.ARABIC ? "ar" : "en";
        }

        public static Enum.Language CurrentAppLanguage
        {
            get
            {
                // Any code other than "en" counts as Arabic, so "fr" returns ARABIC.
                if (AppLanguage != Enum.Language.ENGLISH.ToString().ToLower().Substring(0, 2))
                {
                    return Enum.Language.ARABIC;
                }
                else
                {
                    return Enum.Language.ENGLISH;
                }
            }
        }

        /// <summary>
        /// The input is cut to two lowercase letters, so "ARABIC" becomes "ar". A one-letter input
        /// throws from Substring. Without a current activity, nothing at all happens.
        /// </summary>
        public static void SetLocale(string language)
        {
            language = language.ToLower().Substring(0, 2);
            if (CurrentContextUtils.GetCurrentContext() != null)
            {
                Activity thisContext = CurrentContextUtils.GetCurrentContext();
                AppLanguage = language;
                SettingsManager.Locale = language;
                _languageManager.LoadLanguage(language);
                RegisterResources(language.ToLower());

                // When the splash activity is already showing, the restart is skipped.
                if (CurrentContextUtils.GetCurrentContext().GetType() != typeof(SplashActivity))
                {
                    Type type = typeof(SplashActivity);
                    var intent = new Intent(thisContext, type);
                    // ClearTop, ClearTask, NewTask and Finish restart the app from the splash screen, so no
                    // screen keeps the old language or layout direction.
                    intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    thisContext.StartActivity(intent);
                    thisContext.Finish();
                }
            }
        }

        /// <summary>
        /// Sets the locale and the layout direction on the resource configuration.
        /// </summary>
        private static void RegisterResources(string language)
        {
            if (CurrentContextUtils.GetCurrentContext() != null)
            {
                var thisContext = CurrentContextUtils.GetCurrentContext();
                Android.Content.Res.Resources resources = thisContext.Resources;
                var loc = new Java.Util.Locale(language);
                DisplayMetrics dM = resources.DisplayMetrics;
                Configuration config = resources.Configuration;
                config.Locale = loc;
                config.SetLayoutDirection(loc);
                // On Android 13 and up, the per-app locale goes through AppCompatDelegate on the
                // UI thread. Older versions update the resources directly.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                {
                    thisContext?.RunOnUiThread(() => {
                        AppCompatDelegate.ApplicationLocales = LocaleListCompat.ForLanguageTags(language);
                    });
                }
                else
                {
                    resources.UpdateConfiguration(config, dM);
                    thisContext.CreateConfigurationContext(config);
                }
            }
        }
    }
}
