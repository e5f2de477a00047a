/*
 * Routes WebView file-upload requests to a picker activity. The WebView's callback is parked on
 * the IWebFileChooserActivity, which starts the activity and receives its result under
 * FILE_SELECTED_REQUEST_CODE.
 */
using Android.Webkit;
using Android.Content;
using GarteMex.Droid.Services.CymevikDialogs.Interfaces;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    public class OoWebChromeClient : WebChromeClient
    {
        IWebFileChooserActivity CallbackActivity { get; set; }

        public OoWebChromeClient(IWebFileChooserActivity callbackActivity)
        {
            CallbackActivity = callbackActivity;
        }

        /// <summary>
        /// Export makes this method visible to Java by name, so the WebView can call it even though
        /// it is not a WebChromeClient override.
        /// </summary>
        [Java.Interop.Export()]
        public void OpenFileChooser(IValueCallback filePathCallback, Java.Lang.String acceptType, Java.Lang.String capture)
        {
            // A callback that is still pending receives null first, which ends that earlier
            // request before the new callback replaces it.
            if (CallbackActivity.FilePathCallback != null)
            {
                CallbackActivity.FilePathCallback.OnReceiveValue(null);
                CallbackActivity.FilePathCallback = null;
            }
            CallbackActivity.FilePathCallback = filePathCallback;
            var intent = new Intent(Intent.ActionGetContent);
            intent.AddCategory(Intent.CategoryOpenable);
            intent.SetType("*/*");
            CallbackActivity.StartActivityForResult(Intent.CreateChooser(intent, "File Chooser: "), CallbackActivity.FILE_SELECTED_REQUEST_CODE);
        }

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            if (CallbackActivity.FilePathCallback != null)
            {
                CallbackActivity.FilePathCallback.OnReceiveValue(null);
                CallbackActivity.FilePathCallback = null;
            }
            CallbackActivity.FilePathCallback = filePathCallback;
            var intent = fileChooserParams.CreateIntent();

            try
            {
                CallbackActivity.StartActivityForResult(intent, CallbackActivity.FILE_SELECTED_REQUEST_CODE);
            }
            catch (ActivityNotFoundException)
            {
                CallbackActivity.FilePathCallback = null;
                return false;
            }
            return true;
        }
    }
}
