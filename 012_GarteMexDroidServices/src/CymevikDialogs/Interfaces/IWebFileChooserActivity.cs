/*
 * Lets code ask a host for a file: it reads the request code, stores the web view's callback, and
 * starts the chooser activity.
 */
using Android.Content;
using Android.Webkit;

namespace GarteMex.Droid.Services.CymevikDialogs.Interfaces
{
	public interface IWebFileChooserActivity
	{
		int FILE_SELECTED_REQUEST_CODE { get; }
		IValueCallback FilePathCallback { get; set; }

		void StartActivityForResult(Intent intent, int requestCode);
	}
}
