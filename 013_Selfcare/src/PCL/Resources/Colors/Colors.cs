/*
 * Groups two hex color constants in nested structs; both values also appear in PclColors under
 * other names.
 */
namespace Selfcare.PCL.Resources.Colors
{
    public static class Colors
    {
        public struct Onboarding
        {
            public const string OnbToolbarBlue = "#C2E8F1";
        }

        public struct Text
        {
            public const string OnbTitleRed = "#ED1C24";
        }
    }
}
