/*
 * Describes a visual theme as header, body and footer image names plus flags saying which images
 * exist. The first constructor derives names from the style via UnderScoredName; the second takes
 * explicit names, as ThemeManager does when merging a dynamic theme with the user's own. Shababiah
 * styles always get body and footer images.
 */
namespace Selfcare.BL.App
{
    public class Theme
    {
        public bool IsShababiah
        {
            get { return Style == ThemeStyle.ShababiahNeutral || Style == ThemeStyle.ShababiahMale || Style == ThemeStyle.ShababiahFemale; }
        }
        public ThemeStyle Style { get; }
        public bool ShouldHaveExtraSpacing { get; }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true for any Shababiah style, or when a
        /// dynamic theme is currently available and that theme asks for extra spacing; it reads
        /// ThemeManager's global state, not this instance's ShouldHaveExtraSpacing.
        /// </summary>
        public bool HasHeaderSpacing { get { return IsShababiah || ThemeManager.IsDynamicThemeCurrentlyAvailable && ThemeManager.CurrentDynamicContent.ShouldHaveExtraSpacing; } }
        public bool IsDynamicContent { get; protected set; }
        public string HeaderImageName { get; set; }
        public string BodyImageName { get; set; }
        public string FooterImageName { get; set; }
        public string PreviewImage { get; protected set; }
        public bool HasHeaderImage { get; set; }
        public bool HasBodyImage { get; set; }
        public bool HasFooterImage { get; set; }
        public string NameEn { get; }

        public string NameAr { get; }

        public Theme(ThemeStyle style, string nameAr, string nameEn, bool isDynamicContent = false, bool hasBodyImage = false, bool hasFooterImage = false, bool shouldHaveExtraSpacing = false)
        {
            this.Style = style;
            this.IsDynamicContent = isDynamicContent;

            // Style must already be set, since initImageNames builds names from it, e.g.
            // ShababiahMale gives theme_shababiah_male_header.
            this.initImageNames();
            this.HasHeaderImage = style != ThemeStyle.NoTheme;
            ShouldHaveExtraSpacing = shouldHaveExtraSpacing;
            NameEn = nameEn;
            NameAr = nameAr;

            // Shababiah styles ignore the body and footer arguments and share one body and footer
            // image across all three variants.
            if (IsShababiah)
            {
                this.HasBodyImage = true;
                this.HasFooterImage = true;
                this.BodyImageName = "theme_shababiah_body";
                this.FooterImageName = "theme_shababiah_footer";
            }
            else
            {
                this.HasBodyImage = hasBodyImage;
                this.HasFooterImage = hasFooterImage;
            }
        }

        /// <summary>
        /// For Shababiah styles all three flags are true whatever names are passed; otherwise each
        /// flag follows whether its name is non-null, which overrides the NoTheme check for the
        /// header. NameEn and NameAr stay null here.
        /// </summary>
        public Theme(ThemeStyle style, string headerImageName, string bodyImageName, string footerImageName, string previewImage, bool isDynamicContent)
        {
            this.Style = style;
            this.IsDynamicContent = isDynamicContent;

            this.HasHeaderImage = style != ThemeStyle.NoTheme;

            if (IsShababiah)
            {
                this.HasBodyImage = true;
                this.HasFooterImage = true;
            }
            else
            {
                this.HasHeaderImage = headerImageName != null;
                this.HasBodyImage = bodyImageName != null;
                this.HasFooterImage = footerImageName != null;
            }

            this.HeaderImageName = headerImageName;
            this.BodyImageName = bodyImageName;
            this.FooterImageName = footerImageName;
            this.PreviewImage = previewImage;
        }

        private void initImageNames()
        {
            var namePrefix = "theme_" + Style.UnderScoredName() + "_";
            this.HeaderImageName = namePrefix + "header";
            this.BodyImageName = namePrefix + "body";
            this.FooterImageName = namePrefix + "footer";
            this.PreviewImage = this.HeaderImageName;
        }
    }
}
