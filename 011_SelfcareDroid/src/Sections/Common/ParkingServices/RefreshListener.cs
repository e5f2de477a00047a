/*
 * Listener with one parameterless Refresh callback.
 */
namespace Selfcare.Droid.Sections.Common.ParkingServices
{
    public interface RefreshListener
    {
        void Refresh();
    }
}
