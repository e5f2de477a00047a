/*
 * Callback contract between a login flow and its host. It reports cancellation, success, errors
 * and completed registrations, and supplies state such as connectivity and the keep-logged-in
 * choice.
 */
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;



namespace Selfcare.Droid
{
    /// <summary>
    /// Reasons passed to OnLoginCanceled when a login attempt stops early.
    /// </summary>
    public enum LoginCancelationReason
    {
        InvalidFields,
        NeedsPinActivation,
        MustChangePassword,
        NotRegistered
    }

    public interface ILoginHandler
    {
        void OnLoginCanceled(LoginCancelationReason cancelationReason);

        void OnLoginFinishedWithSuccess();

        void OnLoginFinishedWithError(RequestError error);

        void OnSocialRegistrationComplete(LoginTypeDetail loginType, string socialNetworkToken);

        void OnRegistrationComplete(LoginTypeDetail loginType, string username, string password);

        bool IsKeepMeLoggedInEnabled();

        string GetHeaderEnrichmentMsisdn();

        bool IsConnected();

        bool IsUsingMobileData();

        void SetLoginButtonState(bool on);
    }
}
