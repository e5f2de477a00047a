/*
 * Contract and renewal combinations with explicit values 1 to 4, so the default 0 is unnamed.
 */
namespace Selfcare.PCL
{
    public enum AutoRenewalTypeEnum
    {
        ContractOnRenewalOn         =1,
        ContractOnRenewalOff        =2,
        ContractOffRenewalOff       =3,
        ContractOffRenewalOn        =4  
    }
}
