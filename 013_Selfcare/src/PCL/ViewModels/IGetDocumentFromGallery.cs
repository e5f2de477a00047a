/*
 * Callback that receives a tag along with the document image string.
 */
namespace Selfcare.PCL.ViewModels
{
    public interface IGetDocumentFromGallery
    {
        void OnGetDocument(string tag, string DocumentImageString);
    }
}
