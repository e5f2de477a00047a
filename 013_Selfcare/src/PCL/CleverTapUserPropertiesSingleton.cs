using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Keeps the CleverTap profile of the logged-in user, replaced at every login.
    /// </summary>
    public class CleverTapUserPropertiesSingleton
    {
        private static readonly CleverTapUserPropertiesSingleton instance = new CleverTapUserPropertiesSingleton();

        private CleverTapUserPropertiesSingleton()
        {
        }

        public static CleverTapUserPropertiesSingleton Instance() => instance;

        public CleverTapUserProperties UserProperties { get; private set; }

        public void SetCleverTapUserProperties(CleverTapUserProperties properties)
        {
            UserProperties = properties;
        }
    }
}
