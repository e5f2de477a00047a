/*
 * Connects the WebView's file-upload requests to an activity. Both entry points store the page's
 * callback on the activity, and they first answer any callback still pending with null. They then
 * start a chooser for a result under the activity's request code. The activity later sends the
 * picked file back through that stored callback. Export makes openFileChooser visible to Java
 * under that exact name. OnShowFileChooser is the framework override and builds its intent from
 * the page's chooser parameters.
 */
using Android.App;
using Android.Content;
using Android.Webkit;
using Java.Interop;
using System;

namespace Selfcare.Droid
{
    public class CustomWebChromeClient : WebChromeClient
    {
        public CustomWebChromeClient(IWebFileChooserActivity callbackActivity)
        {
            // The activity owns the pending callback and the request code; this client only reads
            // and replaces them.
            this.callbackActivity = callbackActivity;
        }

        IWebFileChooserActivity callbackActivity { get; set; }

        [Export]
        public void openFileChooser(IValueCallback filePathCallback, Java.Lang.String acceptType, Java.Lang.String capture)
        {
            // A callback left from an earlier chooser is answered with null, meaning nothing was
            // chosen, before it is replaced, so that earlier request still gets a reply.
            if (callbackActivity.FilePathCallback != null)
            {
                callbackActivity.FilePathCallback.OnReceiveValue(null);
                callbackActivity.FilePathCallback = null;
            }

            callbackActivity.FilePathCallback = filePathCallback;

            // Asks for any openable content of any type, wrapped in a system chooser.
            Intent pictureIntent = new Intent(Intent.ActionGetContent);
            pictureIntent.AddCategory(Intent.CategoryOpenable);
            pictureIntent.SetType("*/*");
            callbackActivity.StartActivityForResult(Intent.CreateChooser(pictureIntent, "File Chooser: "), callbackActivity.FILE_SELECTED_REQUEST_CODE);
        }

        public override bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, WebChromeClient.FileChooserParams fileChooserParams)
        {
            // Same hand-over as openFileChooser: settle the old callback with null before storing
            // the new one.
            if (callbackActivity.FilePathCallback != null)
            {
                callbackActivity.FilePathCallback.OnReceiveValue(null);
                callbackActivity.FilePathCallback = null;
            }

            callbackActivity.FilePathCallback = filePathCallback;

            Intent intent = fileChooserParams.CreateIntent();

            try
            {
                callbackActivity.StartActivityForResult(intent, callbackActivity.FILE_SELECTED_REQUEST_CODE);
            }
            catch (ActivityNotFoundException)
            {
                // No app can handle the intent, so the stored callback is dropped and false
                // reports that no chooser was shown.
                callbackActivity.FilePathCallback = null;
                return false;
            }

            // True means the callback will be answered later, from the activity's result handler.
            return true;
        }
    }
}
