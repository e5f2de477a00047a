using Android.OS;
using AndroidX.AppCompat.App;

namespace GarteMex.Droid.Services
{
    /// <summary>
    /// Base of the app's activities. It keeps CurrentActivity pointing at the activity on top, the
    /// one that dialogs and pop-ups are shown on: an activity takes the place when it is created and
    /// again when it resumes, and gives it up when it is destroyed while still holding it.
    /// </summary>
    public class AppCompatActivityBase : AppCompatActivity
    {
        public static AppCompatActivityBase CurrentActivity { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            CurrentActivity = this;
            base.OnCreate(savedInstanceState);
        }

        protected override void OnResume()
        {
            CurrentActivity = this;
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            if (CurrentActivity == this)
                CurrentActivity = null;
            base.OnDestroy();
        }
    }
}
