/*
 * Two plan enums: plan type (Standard or Saved) and plan name (Prepaid or Postpaid).
 */
namespace Selfcare.PCL.Helpers
{
    public enum EShopPlanType
    {
        Standard,
        Saved
    }

    public enum EShopPlanName
    {
        Prepaid,
        Postpaid
    }

}
