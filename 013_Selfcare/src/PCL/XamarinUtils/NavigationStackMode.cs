/*
 * Six modes numbered 0 to 5, with NORMAL as the default.
 */
namespace Selfcare.PCL.XamarinUtils
{
    public enum NavigationStackMode
    {
        NORMAL,
        CLEAR_STACK,
        POP_PARENT,
        RELOAD,
        CLEAR_HIDDEN,
        PRESENT
    }
}
