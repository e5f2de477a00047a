/*
 * Android is 0 and therefore the default; iOS is 1.
 */
namespace Selfcare.Utils
{
    public enum OperativeSystem
    {
        Android,
        iOS
    }
}
