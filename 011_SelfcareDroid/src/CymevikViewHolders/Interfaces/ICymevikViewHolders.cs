/*
 * Contract for view holders exposing a single Clean method.
 */
namespace Selfcare.Droid.CymevikViewHolders.Interfaces
{
    public interface ICymevikViewHolders
    {
        void Clean();
    }
}
