/*
 * Account states: Active is 0, Barred is 1 and Terminate is 2.
 */
namespace Selfcare.PCL
{
    public enum AccountStatusEnum
    {
        Active, 
        Barred, 
        Terminate
    }
}
