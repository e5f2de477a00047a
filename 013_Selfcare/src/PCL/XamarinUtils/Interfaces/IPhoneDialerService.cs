/*
 * Dialing contract; CallNumber returns a bool.
 */
namespace Selfcare.PCL.XamarinUtils.Interfaces
{
    public interface IPhoneDialerService
    {
        bool CallNumber(string number);
    }
}
