/*
 * Central palette of hex color strings, grouped by screen or purpose into nested structs. These
 * structs hold only const fields, so they serve purely as namespaces, as in
 * PclColors.B2BColors.B2BSilderColor.Green. Each const is compiled into the code that reads it, so
 * a changed value takes effect only where that code is rebuilt. Most values are #RRGGBB, and a few
 * are #AARRGGBB with a leading alpha byte. Many hex values repeat under several names, and one
 * name can hold different values in different structs, so editing one entry never updates its
 * twins.
 */
namespace Selfcare.PCL.Resources.PclColors
{
    public static class PclColors
    {
        /// <summary>
        /// Orange, Gray, Green and Blue here equal Common.Orange, Background.DarkGray, Common.Green
        /// and Common.Blue; Yellow and TitleYellow appear nowhere else.
        /// </summary>
        public struct Addons
        {
            public const string Blue = "#65C4DB";
            public const string Orange = "#EA9600";
            public const string Gray = "#707070";
            public const string Green = "#99CC00";
            public const string WhatsAppGreen = "#25D366";
            public const string LightGray = "#EFEFEF";
            public const string Yellow = "#FFFC00";
            public const string TitleYellow = "#E6E200";
        }

        public struct AppRechargeColors
        {
            /// <summary>
            /// Same value as Background.Black and Text.Text_Black.
            /// </summary>
            public const string LightGray = "#221E20";
            public const string TextGray = "#898989";
            public const string Red = "#DA3732";
        }

        public struct B2BColors
        {
            public const string LightGray = "#E0E0E0";
            public const string VeryLightGray = "#AAAAAA";
            public const string BackgroundLightGray = "#F8F8F8";
            public const string TextGray = "#7E7B7B";
            public const string DarkGray = "#898989";
            public const string FluorescentBlue = "#2ECDF3";
            public const string FluorescentGreen = "#B0E020";
            public const string EmeraldGreen = "#39CB78";
            public const string Orange = "#FFA300";
            public const string Red = "#ED1C24";

            /// <summary>
            /// Reached as PclColors.B2BColors.B2BSilderColor because it is nested inside B2BColors.
            /// </summary>
            public struct B2BSilderColor
            {
                public const string Green = "#BADD4D";
                public const string LightGreen = "#E3F0AD";
                public const string PaleGreen = "#E6EFB4";
                public const string Blue = "#63C9ED";
                public const string LightBlue = "#B7DFF8";
                public const string PaleBlue = "#BAE1F1";
                /// <summary>
                /// Same value as B2BColors.FluorescentGreen.
                /// </summary>
                public const string AquaGreen = "#B0E020";
                /// <summary>
                /// Differs from B2BColors.FluorescentBlue (#2ECDF3) by one step in green (CC vs CD)
                /// and in blue (F2 vs F3), so the two strings never compare equal.
                /// </summary>
                public const string AquaBlue = "#2ECCF2";
            }
        }

        /// <summary>
        /// Background.Black (#221E20) and Common.Black (#000000) share a name but not a value, as
        /// do the DarkGray and DisabledGray pairs, so qualify each reference by its struct.
        /// </summary>
        public struct Background
        {
            public const string LightGreen = "#D0F6F0";
            public const string Red = "#ED1C24";
            public const string Blue = "#65C4DB";
            public const string CymevikDarkBlue = "#141B4D";
            public const string CymevikYellow = "#F1C400";
            public const string CustomizeBlue = "#C2E8F1";
            public const string White = "#FFFFFF";
            public const string MainGray = "#F2F2F2";
            public const string LightGray = "#E6E6E6";
            public const string LighterGray = "#FAFAFA";
            public const string Yellow = "#F7E78B";
            public const string RoastedYellow = "#FFD500";
            public const string LightYellow = "#FFF9DC";
            public const string LightLightGray = "#F9F9F9";
            public const string DisabledGray = "#CBCBCB";
            public const string DarkGray = "#707070";
            /// <summary>
            /// Alpha byte 00 makes this fully transparent, whatever the RGB part.
            /// </summary>
            public const string Transparent = "#00FFFFFF";
            public const string Green = "#99CC00";
            /// <summary>
            /// #AARRGGBB form, alpha D9 is about 85% opacity over "#221E20".
            /// </summary>
            public const string TransparentPage = "#D9221E20";
            public const string TildeBackground = "#CCCCCC";
            public const string HeaderGray = "#EEEEEE";
            public const string LightBlue = "#E4F1F4";
            public const string Lightgraygray = "#6D7278";
            public const string ProgressBarGray = "#f0f0f0";
            public const string LightBackgroundGray = "#E8E8E8";
            public const string Black = "#221E20";
        }

        /// <summary>
        /// MainRed and Red are both #ED1C24, and MainGreen and Green are both #99CC00. DisabledGray
        /// here is near white, unlike Background.DisabledGray (#CBCBCB).
        /// </summary>
        public struct Common
        {
            public const string MainGray = "#F2F2F2";
            public const string MainRed = "#ED1C24";
            public const string MainGreen = "#99CC00";
            public const string White = "#FFFFFF";
            public const string Black = "#000000";
            public const string DarkGray = "#B4B3B3";
            public const string LightGray = "#E6E6E6";
            public const string Gray = "#E0E0E0";
            public const string Orange = "#EA9600";
            public const string Green = "#99CC00";
            public const string Blue = "#65C4DB";
            public const string Red = "#ED1C24";
            public const string DisabledGray = "#f4f4f4";
            public const string ProgressGreen = "#33BAA3";
        }

        /// <summary>
        /// One color per MiniBill category; SubscriptionCharges equals Common.Green, while the
        /// other values occur only in this struct.
        /// </summary>
        public struct MiniBill
        {
            public const string BilledAmount = "#44BFAF";
            public const string UnbilledAmount = "#DB6C92";
            public const string RemainingCredit = "#EDEDED";
            public const string SubscriptionCharges = "#99CC00";
            public const string PreviousMonthAmount = "#9DE9E1";
            public const string MiniumPaymentAmount = "#049686";
            public const string PartialPaymentAmount = "#F89F00";
            public const string BarredBackground = "#FF585D";
        }

        public struct ORComponent
        {
            /// <summary>
            /// Same #898989 as AppRechargeColors.TextGray, B2BColors.DarkGray,
            /// Text.InputTextTopLabelGrayColor and Text.LightBlue.
            /// </summary>
            public const string ORTextColor = "#898989";
            public const string LinesColor = "#f0f0f0";
            public const string QuickLinkLineColor = "#f0f0f0";
        }

        public struct Overlay
        {
            /// <summary>
            /// Same ARGB color as Background.TransparentPage but in lower case; the hex digits read
            /// the same, yet an ordinal string comparison of the two returns false.
            /// </summary>
            public const string LanguageSpinnerOverlay = "#d9221e20";
        }

        public struct QuickLinks
        {
            public const string BackgroundColor = "#F4F4F4";
        }

        public struct Text
        {
            /// <summary>
            /// The largest group. Several names here share a value, such as LightGreen and
            /// SeaGreeen (#2CD5C4), SkyBlue and InternetBundleColor (#2ECDF3), and LightYellowColor
            /// and DiscountBundleColor (#CCA845).
            /// </summary>
            public const string BlackText = "#1A222E";
            public const string Red = "#ED1C24";
            public const string White = "#FFFFFF";
            public const string Black = "#000000";
            public const string Green = "#99CC00";
            public const string Gray = "#CBCBCB";
            public const string DarkGray = "#7A7A7A";
            public const string LightLightGray = "#F6F6F6";
            public const string DarkYellow = "#EDA523";
            public const string Orange = "#F1BD5F";
            /// <summary>
            /// Lower-case form of #221E20, the value of Text_Black below; GrayBlackColor (#211e20)
            /// differs by one in the red byte.
            /// </summary>
            public const string LightDark = "#221e20";
            public const string InputTextTopLabelGrayColor = "#898989";
            public const string LightBlue = "#898989";
            public const string SkyBlue = "#2ECDF3";
            public const string LightGreen = "#2CD5C4";
            public const string LightOrange = "#FFA88E";
            public const string SuceesGreen = "#39CB78";
            public const string PartiallyPaid = "#FFA300";
            public const string DisabledBtnTxt = "#D8D8D8";
            public const string SeaGreeen = "#2CD5C4";
            public const string Text_Black = "#221E20";
            public const string DarkGrey = "#6D6D6D";
            public const string DarkBlue = "#0047BB";
            public const string DarkTeal = "#3CDBC0";
            public const string GrayBlackColor = "#211e20";
            public const string LightYellowColor = "#CCA845";
            public const string LightGray = "#7E7E7E";
            /// <summary>
            /// Alpha 80 is 128 of 255, about 50% opacity over white.
            /// </summary>
            public const string WhiteOpacity50 = "#80FFFFFF";
            public const string MigrateGreen = "#008A4A";
            public const string VoiceBundleColor = "#99CC00";
            public const string InternetBundleColor = "#2ECDF3";
            public const string DiscountBundleColor = "#CCA845";
            public const string FifaMaroon = "#69043B";
            public const string FIfaGolden = "#FAF5BD";
        }

        /// <summary>
        /// Blue equals Background.CustomizeBlue and Colors.Onboarding.OnbToolbarBlue, #C2E8F1.
        /// </summary>
        public struct ToolBar
        {
            public const string Blue = "#C2E8F1";
            public const string MainGray = "#F2F2F2";
            public const string White = "#FFFFFF";
        }
    }
}
