/*
 * Contract for activities exposing a single Clean method.
 */
namespace Selfcare.Droid.Activities.Interfaces
{
    public interface IActivities
    {
        void Clean();
    }
}
