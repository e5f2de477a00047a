/*
 * NOCONTRACT is 0, the default, and TWELVEMONTHS is explicitly 12.
 */
namespace Selfcare.PCL
{
    public enum ContractType
    {
        NOCONTRACT = 0,
        TWELVEMONTHS = 12   
    }
}
