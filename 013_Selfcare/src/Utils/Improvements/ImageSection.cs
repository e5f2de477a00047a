/*
 * Three sections numbered 0 to 2, with UNKOWN as the default.
 */
namespace Selfcare.Utils.Improvements
{
    public enum ImageSection
    {
        UNKOWN,
        NOJOOM_OFFERS,
        HOME_PROMOTIONS
    }
}
