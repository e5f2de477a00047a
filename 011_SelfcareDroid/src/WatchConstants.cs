/*
 * Path and key strings that name watch messages and their fields for the Nojoom feature.
 */
namespace Selfcare.Droid
{
    public class WatchConstants
    {
        public WatchConstants()
        {
        }
        public const string NojoomPhonePath = "/noojoomphonepath";
        public const string NojoomWatchPath = "/noojoomwatchpath";
        public const string NojoomCardId = "cardid";
        public const string NoojoomPoints = "points";
        public const string NoojoomSubscribed = "nojoomsubscription";
    }
}
