/*
 * Contract for widgets exposing a single Clean method.
 */
namespace Selfcare.Droid.CymevikWidgets.Interfaces
{
    public interface ICymevikWidget
    {
        void Clean();
    }
}
