/*
 * Abstract navigation view model whose subclasses supply button text per type string.
 */
using Selfcare.PCL.ViewModels;

namespace Selfcare.PCL
{
    public abstract class B2BBaseConfirmationViewModel :  B2BBaseNavigationViewModel
    {
        public abstract IB2BButtonText GetText(string type);
    }
}
