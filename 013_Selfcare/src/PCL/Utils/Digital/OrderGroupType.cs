/*
 * Seven group kinds numbered 0 to 6, with activation as the default.
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum OrderGroupType
    {
        activation,
        newPlanSale,
        addOn,
        simChange,
        changeRecurring,
        preToPost,
        MNP
    }
}
