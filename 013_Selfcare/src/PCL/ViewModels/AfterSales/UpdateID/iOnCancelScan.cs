/*
 * Single callback contract whose OnCancelScan method receives one bool flag.
 */
namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    public interface iOnCancelScan
    {
        void OnCancelScan(bool scan);
    }
}
