/*
 * Contract for activities that start a file chooser. It exposes the request code and the web value
 * callback that receives the chosen file.
 */
using Android.Content;
using Android.Webkit;

namespace Selfcare.Droid
{
    public interface IWebFileChooserActivity
    {
        int FILE_SELECTED_REQUEST_CODE { get; }

        IValueCallback FilePathCallback { get; set; }

        void StartActivityForResult(Intent intent, int requestCode);
    }
}
