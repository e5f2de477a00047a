using Android.Content;
using System;
using Android.Net;
using Android.App;
using System.ComponentModel;
using Uri = Android.Net.Uri;

namespace Selfcare.Droid
{
    public class CymevikApplicationsHelper
    {
        /// <summary>
        /// The Description holds the package name used by the launcher and the store. CYMEVIK_RBTS
        /// and CYMEVIK_OMAN share one package name.
        /// </summary>
        public enum CymevikApplications
        {
            [Description("om.cymevik")]
            CYMEVIK_RBTS,
            [Description("om.talk.cymevik")]
            CYMEVIK_APPS_PACK,
            [Description("com.talk.cymevik")]
            CYMEVIK_TALK,
            [Description("om.cymevik.tv")]
            CYMEVIK_TV,
            [Description("om.cymevik")]
            CYMEVIK_OMAN
        }

        /// <summary>
        /// Open another Cymevik App by packageName
        /// </summary>
        /// <param name="packageName">package name of the app to open</param>
        /// <param name="activity">Current Activity</param>
        public static void OpenForeignApplication(string packageName, Activity activity)
        {
            try
            {
                // A null launch intent means the package is not installed or has no launcher
                // entry, so the store page is opened instead.
                Intent intent = activity.PackageManager.GetLaunchIntentForPackage(packageName);
                if (intent != null)
                {
                    // NewTask opens the other app in its own task instead of on top of this one.
                    intent.AddFlags(ActivityFlags.NewTask);
                    activity.StartActivity(intent);
                }
                else
                {
                    RedirectToGooglePlayPage(packageName, activity);
                }
            }
            catch (ActivityNotFoundException)
            {
                RedirectToGooglePlayPage(packageName, activity);
            }
        }

        /// <summary>
        /// Open another Cymevik App by packageName
        /// </summary>
        /// <param name="packageName">package name of the app to open</param>
        /// <param name="context">Current Context</param>
        public static void OpenForeignApplication(CymevikApplications packageName, Context context)
        {
            // The enum is mapped to its package name first, so the store fallback gets the same
            // name.
            var name = GetEnumDescription(packageName);
            try
            {
                Intent intent = context.PackageManager.GetLaunchIntentForPackage(name);
                if (intent != null)
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(intent);
                }
                else
                {
                    RedirectToGooglePlayPage(name, context);
                }
            }
            catch (ActivityNotFoundException)
            {
                RedirectToGooglePlayPage(name, context);
            }
        }
        /// <summary>
        /// Returns the first Description attribute, or the member name when there is none. A value
        /// that is not a declared member makes GetField return null and throws.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            return value.ToString();
        }

        /// <summary>
        /// Open another Cymevik App by packageName
        /// </summary>
        /// <param name="packageName">package name of the app to open</param>
        /// <param name="activity">Current Activity</param>
        public static void OpenForeignApplication(CymevikApplications packageName, Activity activity)
        {
            var name = GetEnumDescription(packageName);
            try
            {
                Intent intent = activity.PackageManager.GetLaunchIntentForPackage(name);
                if (intent != null)
                {
                    intent.AddFlags(ActivityFlags.NewTask);
                    activity.StartActivity(intent);
                }
                else
                {
                    RedirectToGooglePlayPage(name, activity);
                }
            }
            catch (ActivityNotFoundException)
            {
                RedirectToGooglePlayPage(name, activity);
            }
        }

        /// <summary>
        /// Redirect to Google Play page of the app specified
        /// </summary>
        /// <param name="packageName">Package Name of the hosted app</param>
        /// <param name="activity">Current Activity</param>
        private static void RedirectToGooglePlayPage(string packageName, Activity activity)
        {
            // The market scheme needs a store app. When none handles it, the web page is tried,
            // and a failure there is not caught.
            try
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("market://details?id=" + packageName));
                activity.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=" + packageName));
                activity.StartActivity(intent);
            }
        }

        /// <summary>
        /// Redirect to Google Play page of the app specified
        /// </summary>
        /// <param name="packageName">Package Name of the hosted app</param>
        /// <param name="context">Current Context</param>
        private static void RedirectToGooglePlayPage(string packageName, Context context)
        {
            try
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("market://details?id=" + packageName));
                // A Context that is not an Activity can only start an activity with NewTask.
                intent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=" + packageName));
                intent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(intent);
            }
        }

        /// <summary>
        /// Redirect to Google Play page of the app specified for Force update
        /// </summary>
        /// <param name="packageName">Package Name of the hosted app</param>
        /// <param name="activity">Current Activity</param>
        public static void RedirectToGooglePlayPageForForceUpdate(string packageName, Activity activity)
        {
            // Opens the same store page as RedirectToGooglePlayPage but is public for force-update
            // callers.
            try
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("market://details?id=" + packageName));
                activity.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/details?id=" + packageName));
                activity.StartActivity(intent);
            }
        }

        /// <summary>
        /// Redirect to Google Play page filtered by Developer name
        /// </summary>
        /// <param name="activity">Current Activity</param>
        public static void RedirectToGooglePlayPageByDeveloper(Activity activity)
        {
            // The '+' signs stand for spaces in the query value of the developer page.
            string developerName = "Example+Mobile+Group";
            try
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("market://developer?id=" + developerName));
                activity.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                Intent intent = new Intent(Intent.ActionView, Uri.Parse("https://play.google.com/store/apps/developer?id=" + developerName));
                activity.StartActivity(intent);
            }
        }
    }
}
