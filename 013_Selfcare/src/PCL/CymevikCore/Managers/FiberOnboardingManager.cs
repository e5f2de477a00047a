/*
 * Keeps one lazily created shared instance whose fixed request data callers share through Instance
 * until Clean discards it.
 */
namespace Selfcare.PCL.CymevikCore.Managers
{
	public class FiberOnboardingManager
	{
        private static FiberOnboardingManager instance;
        public OBFixedRequestData FixedRequestData { get; set; }
        public static FiberOnboardingManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FiberOnboardingManager { FixedRequestData = new OBFixedRequestData() };
                }
                return instance;
            }
        }
        private FiberOnboardingManager()
        {
        }

        /// <summary>
        /// The next Instance read then creates a new manager with fresh request data.
        /// </summary>
        public static void Clean()
        {
            instance = null;
        }
    }
}
