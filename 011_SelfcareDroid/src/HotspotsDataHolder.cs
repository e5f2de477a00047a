/*
 * Generic item-click delegate receiving the clicked view and its item.
 */
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Widget;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.ViewModels;


namespace Selfcare.Droid
{
    public delegate void OnItemClickListenerDelegate<T>(Android.Views.View view, T quickDialItem);
}
