/*
 * Formats a countdown as "00:" followed by the number and a label, so 5 and "sec" give "00:5 sec".
 */
namespace Selfcare.PCL
{
    public static class OTPTimerConverter
    {
        public static string ToSecondsString(int timer, string timerText)
        {
            return string.Format("00:{0} {1}", timer, timerText);
        }
    }
}
