/*
 * Seven sub-types numbered 0 to 6. ToString and Enum.Parse use the member names exactly as
 * written, including their mixed casing.
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum CustomerSubType
    {
        EMPLOYEES,
        TESTINGANDMARKETING,
        STANDARDDEALERS,
        PREMIUMDEALERS,
        rsdntlOmanis,
        rsdntlExpatGCC,
        visitors
    }
}
