/*
 * Contract to show and dismiss a loading overlay.
 */
namespace Selfcare.Droid
{
    public interface IHandleLoadingOverlay
    {
        void ShowLoadingOverlay();

        void DismissLoadingOverlay();
    }
}
