/*
 * Listener notified with a ticket number when a view is clicked.
 */
namespace Selfcare.Droid.Sections.HelpAndSupport.TrackrequestAfterLogin
{
    public interface ViewClickListener
    {
        void onViewClick(string ticketNumber);
    }
}
