/*
 * Declares an empty class with a constructor that does nothing.
 */
namespace Selfcare.PCL.Helpers
{
    public class AnimationHelper
    {
        public AnimationHelper()
        {

        }
    }
}
