/*
 * Single callback contract with one parameterless method, onManuallyClick.
 */
namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    public interface iISmanullyForm
    {
        void onManuallyClick();
    }
}
