/*
 * Declares a single Clean method that view holders implement.
 */
namespace GarteMex.Droid.Services.CymevikViewHolders
{
    public interface ICymevikViewHolders
    {
        void Clean();
    }
}
