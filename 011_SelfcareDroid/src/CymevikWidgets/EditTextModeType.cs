/*
 * Delegate type for handlers told whether a view has focus.
 */
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;
namespace Selfcare.Droid.CymevikWidgets
{
	public delegate void SearFocusChangeDelegate(bool hasFocus);
}
