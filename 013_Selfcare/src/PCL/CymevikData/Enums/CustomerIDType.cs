/*
 * Starts at 1, so a default of 0 is neither Residential nor Corporate.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum CustomerIDType
    {
        Residential = 1,
        Corporate = 2
    }
}
