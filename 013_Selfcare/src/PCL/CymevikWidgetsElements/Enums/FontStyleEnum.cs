/*
 * Eight font choices numbered 0 to 7; default(FontStyleEnum) is CymevikHeavy, not Normal.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum FontStyleEnum
    {
        CymevikHeavy,
        NotoSans,
        NotoSansBold,
        NotoSansLight,
        RubikSemiBold,
        OmaniRial,
        RubikRegular,
        Normal
    }
}
