/*
 * Chooses which themes a user may pick and which theme to show. Static arrays hold the plain,
 * Shababiah and date-bound dynamic themes; GetUserTheme finds the user's chosen style and, when
 * the user has dynamic content on and a dynamic theme's window covers the current time, merges
 * that theme's images into a new Theme. The Save methods write choices back to the User and call
 * Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;

namespace Selfcare.BL.App
{
    public sealed class ThemeManager
    {
        private static readonly Theme[] commonThemes =
        {
            new Theme(ThemeStyle.NoTheme, "بدون خلفية", "No theme")
        };

        /// <summary>
        /// Order matters: where windows overlap, as some here do, the earlier entry is the one
        /// GetUserTheme and CurrentDynamicContent pick. None of these sets needsHeaderSpacing, so
        /// ShouldHaveExtraSpacing is false for each.
        /// </summary>
        private static readonly DynamicTheme[] dynamicContentThemes =
        {
            new DynamicTheme(ThemeStyle.IsraaAWalMiraj, new DateTime(2017, 4, 24), new DateTime(2017, 04, 25)),
            new DynamicTheme(ThemeStyle.Ramadan, new DateTime(2017, 5, 25), new DateTime(2017, 06, 26), true, true),
            new DynamicTheme(ThemeStyle.Eid, new DateTime(2017, 6, 25), new DateTime(2017, 7, 1), true, true),
            new DynamicTheme(ThemeStyle.RenaissanceDay, new DateTime(2017, 7, 23), new DateTime(2017, 7, 24), false, true),
            new DynamicTheme(ThemeStyle.EidAlAdha, new DateTime(2017, 9, 1), new DateTime(2017, 9, 7), false, true),
            new DynamicTheme(ThemeStyle.OmaniWomensDay, new DateTime(2017, 10, 17), new DateTime(2017, 10, 18), false),
            new DynamicTheme(ThemeStyle.NationalDay, new DateTime(2017, 11, 18), new DateTime(2017, 12, 1), false, true),
            new DynamicTheme(ThemeStyle.BirthdayProphetMuhammed, new DateTime(2017, 12, 1), new DateTime(2017, 12, 2)),
        };

        static readonly Theme[] shababiahThemes =
        {
            new Theme(ThemeStyle.ShababiahNeutral, "شباباية", "Shababiah"),
            new Theme(ThemeStyle.ShababiahMale, "شبابية له", "Shababiah for you"),
            new Theme(ThemeStyle.ShababiahFemale, "شبابية لك", "Shababiah for her")
        };

        /// <summary>
        /// Builds a new array on every access; dynamic themes are not in it, so the user's style is
        /// matched only against the plain and Shababiah themes.
        /// </summary>
        private static Theme[] AllThemes
        {
            get
            {
                var list = new List<Theme>(commonThemes);
                list.AddRange(shababiahThemes);
                return list.ToArray();
            }
        }

        public static Theme GetUserTheme(User user)
        {
            var theme = AllThemes.FirstOrDefault(arg => arg.Style == user.ThemeStyle);

            // Worked case: a dynamic theme with a footer but no body image, for a ShababiahMale
            // user, gives its own header and footer plus theme_shababiah_body; for a NoTheme user
            // the body would be null. The result keeps the user's style, uses the dynamic header
            // as preview, and is marked dynamic.
            if (user.UsesThemeWithDynamicContent)
            {
                foreach (var dynamicContentTheme in dynamicContentThemes)
                {
                    if (dynamicContentTheme.ShouldBeAvailable())
                    {
                        var headerImageName = dynamicContentTheme.HeaderImageName;

                        string bodyImageName = null;
                        if (dynamicContentTheme.HasBodyImage)
                        {
                            bodyImageName = dynamicContentTheme.BodyImageName;
                        }
                        else if (theme.Style != ThemeStyle.NoTheme)
                        {
                            bodyImageName = theme.BodyImageName;
                        }

                        string footerImageName = null;
                        if (dynamicContentTheme.HasFooterImage)
                        {
                            footerImageName = dynamicContentTheme.FooterImageName;
                        }
                        else if (theme.Style != ThemeStyle.NoTheme)
                        {
                            footerImageName = theme.FooterImageName;
                        }

                        return new Theme(theme.Style, headerImageName, bodyImageName, footerImageName, headerImageName, true);
                    }
                }
            }

            return theme;
        }

        public static bool IsUserShababiah(User user)
        {
            return user != null && user.IsPrimarySubscriptionPrepaidShababiah;
        }

        public static Theme[] GetAvailablePreviewThemesForUser(User user)
        {
            var availableThemesList = new List<Theme>();
            // Only non-dynamic common themes are offered; the Shababiah themes are added only for
            // users who pass IsUserShababiah.
            availableThemesList.AddRange(commonThemes.Where(arg => !arg.IsDynamicContent));

            if (user != null && IsUserShababiah(user))
            {
                availableThemesList.AddRange(shababiahThemes);
            }

            return availableThemesList.ToArray();
        }

        public static Theme[] GetAvailableThemesForUser(User user)
        {
            var availableThemesList = new List<Theme>();

            availableThemesList.AddRange(commonThemes.Where(arg => !arg.IsDynamicContent));

            // Shababiah themes are added only when UserManager has an active user and the user
            // passed in qualifies.
            if (UserManager.Instance.HasActiveUser)
            {
                var user1 = UserManager.Instance.ActiveUser;
                if (IsUserShababiah(user))
                {
                    availableThemesList.AddRange(shababiahThemes);
                }
            }

            return availableThemesList.ToArray();
        }

        /// <summary>
        /// Keeps the two flags as opposites and persists them; a null user is ignored.
        /// </summary>
        public static void SaveDynamicContentValueToUser(User user, bool hasDynamicContentEnaled)
        {
            if (user != null)
            {
                user.UsesThemeWithDynamicContent = hasDynamicContentEnaled;
                user.HasDisabledDynamicContent = !hasDynamicContentEnaled;
                user.Save();
            }
        }

        /// <summary>
        /// A null user is ignored; otherwise the style is stored and saved.
        /// </summary>
        public static void SaveThemeStyleToUser(User user, ThemeStyle themeStyle)
        {
            if (user != null)
            {
                user.ThemeStyle = themeStyle;
                user.Save();
            }
        }

        /// <summary>
        /// Both this and CurrentDynamicContent take the first entry, in array order, whose window
        /// covers the current time; this one only reports whether such an entry exists, and
        /// CurrentDynamicContent returns null when none does.
        /// </summary>
        public static bool IsDynamicThemeCurrentlyAvailable
        {
            get
            {
                var firstAvailableDynamicTheme = dynamicContentThemes.Where(theme => theme.ShouldBeAvailable()).FirstOrDefault();
                return firstAvailableDynamicTheme != null;
            }
        }

        public static DynamicTheme CurrentDynamicContent
        {
            get
            {
                foreach (var dynamicContentTheme in dynamicContentThemes)
                {
                    if (dynamicContentTheme.ShouldBeAvailable())
                    {
                        return dynamicContentTheme;
                    }
                }

                return null;
            }
        }
    }
}
