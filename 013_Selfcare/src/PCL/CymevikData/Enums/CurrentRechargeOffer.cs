/*
 * Marks the current recharge offer. None is 0, so an unset value reads as None.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum CurrentRechargeOffer
    {
        None,
        RechargeGift
    }
}
