/*
 * Callback contract for removing one attachment view model when asked.
 */
namespace GarteMex.Droid.Services.CymevikDialogs
{
    using Selfcare.PCL.ViewModels.B2B;

    public interface IRemoveAttachmentListener
    {
        void RemoveAttachment(AttachmentViewModel tag);
    }
}
