/*
 * Delegate type for handlers receiving one title string to show.
 */
using Android.Content;
using Android.Util;
using GalaSoft.MvvmLight;
using Java.Util;
using Selfcare.Droid.Utils;
using Selfcare.PCL.ViewModels;

namespace Selfcare.Droid
{
    public delegate void ToastShowDelegate(string title);
}
