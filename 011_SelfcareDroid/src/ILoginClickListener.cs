/*
 * Listener with a single callback for login clicks.
 */
namespace Selfcare.Droid
{
    public interface ILoginClickListener
    {
        void OnLoginClicked();
    }
}
