/*
 * Internal delegate type, since it has no access modifier, passing a long time value.
 */
namespace Selfcare.Droid
{
    delegate void NojoomCardTimerDelegate(long time);
}
