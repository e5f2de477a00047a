/*
 * Every member has an explicit number and they are listed out of numeric order, so the values, not
 * the positions, identify each type.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum CollateralType
    {
        Deposit = 1,
        OmaniCivilId = 7,
        OmaniResidentCard = 8,
        BankStatement = 2,
        RemainingCredit = 12
    }
}
