/*
 * Lets a form field display or clear its own validation message.
 */
namespace Selfcare.PCL.Utils.Interfaces
{
    public interface IFormField
    {
        void HideError();

        void ShowError(string error);
    }
}
