/*
 * A one-method contract; callers invoke SaveChanges on whichever object implements it.
 */
namespace Selfcare.PCL.ViewModels.AfterSales.UpdateID
{
    public interface IOnSaveComplete
    {
        void SaveChanges();
    }
}
