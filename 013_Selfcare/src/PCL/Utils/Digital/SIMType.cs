/*
 * Three SIM kinds numbered 0 to 2, with physicalSim as the default.
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum SIMType
    {
        physicalSim,
        esim,
        standard
    }
}
