namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    /// <summary>
    /// Values the onboarding pages compare with; the SIM types are those of OBSIMDetails.type.
    /// </summary>
    public static class OnBoardingPages
    {
        public static class OBFinalCheckOutViewModelOnBoardingSimTypes
        {
            public const string ESIM = "ESIM";
            public const string ESIM_PKI = "ESIM_PKI";
            public const string PHYSICAL_SIM = "PHYSICAL_SIM";
            public const string PKI = "PKI";
            public const string ACTIVATE_SIM = "ACTIVATE_SIM";
        }
    }
}
