/*
 * Hosts the chat fragment and serves as the file-chooser target for its web view. It stores the
 * pending upload callback set by the chrome client. When the chooser returns under request code
 * 100, it passes the result back to the page and clears the callback.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Webkit;

namespace Selfcare.Droid
{
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DimeloChatActivity : SideMenuNavigationActivity, IWebFileChooserActivity
    {
        public IValueCallback FilePathCallback { get; set; }
        public int FILE_SELECTED_REQUEST_CODE { get => 100; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetFragment(DimeloChatFragment.NewInstance());
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Check which request we're responding to
            if (requestCode == FILE_SELECTED_REQUEST_CODE)
            {
                // No upload is pending, so the result has nowhere to go.
                if (FilePathCallback == null)
                    return;

                // From API 21 the framework parser turns the result code and intent into the
                // callback's value; earlier versions get the intent's single Uri.
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    FilePathCallback.OnReceiveValue(WebChromeClient.FileChooserParams.ParseResult((int)resultCode, data));
                }  
                else
                {
                    var results = data.Data;
                    FilePathCallback.OnReceiveValue(results);
                }

                // Cleared so a later result with the same code is stopped by the null check above.
                FilePathCallback = null;
            }
        }
    }
}
