/*
 * Six branch and store kinds, implicitly numbered 0 to 5 in declared order.
 */
namespace Selfcare.BL.App
{
    public enum StoreLocatorType
    {
        BSA_BRANCH,
        NEAREST_BSA_BRANCH,
        COMPANY_BRANCH,
        STORE,
        CYMEVIK,
        AGENT
    }
}
