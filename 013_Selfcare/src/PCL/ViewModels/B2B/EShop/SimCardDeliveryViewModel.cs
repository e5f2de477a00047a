using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    /// <summary>
    /// Registered by ViewModelLocator; no screen of this program shows it, so it holds nothing yet.
    /// </summary>
    public class SimCardDeliveryViewModel : BaseViewModel
    {
    }
}
