/*
 * Declares one method, Clean, which implementing widgets must provide.
 */
namespace GarteMex.Droid.Services.CymevikDialogs
{
  public interface ICymevikWidget
    {
        void Clean();
    }
}
