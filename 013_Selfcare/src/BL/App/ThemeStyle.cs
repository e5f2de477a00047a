/*
 * Twelve theme choices numbered 0 to 11, where NoTheme is the default value 0.
 */
namespace Selfcare.BL.App
{
    public enum ThemeStyle
    {
        NoTheme,
        ShababiahNeutral,
        ShababiahMale,
        ShababiahFemale,
        IsraaAWalMiraj,
        Ramadan,
        Eid,
        RenaissanceDay,
        EidAlAdha,
        OmaniWomensDay,
        NationalDay,
        BirthdayProphetMuhammed

    }
}
