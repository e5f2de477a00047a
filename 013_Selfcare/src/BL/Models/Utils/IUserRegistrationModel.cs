/*
 * A getter-only username and password pair used for registration.
 */
namespace Selfcare.BL.Models.Utils
{
    public interface IUserRegistrationModel
    {
        string UserName { get; }
        string Password { get; }
    }
}
