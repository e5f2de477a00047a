namespace Selfcare.BL.Models
{
    /// <summary>
    /// Redirection keys the backend gives the onboarding products (OBSelectedProductType).
    /// </summary>
    public static class RemoteBackendRedirectionKeyListForOnBoarding
    {
        public const string POSTPAID = "POSTPAID";
    }
}
