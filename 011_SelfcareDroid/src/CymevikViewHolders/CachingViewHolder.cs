using Android.Views;

namespace Selfcare.Droid.CymevikViewHolders
{
    /// <summary>
    /// MVVM Light's caching view holder, under the name the app's lists use.
    /// </summary>
    public class CachingViewHolder : GalaSoft.MvvmLight.Helpers.Droid.Services.CachingViewHolder
    {
        public CachingViewHolder(View itemView) : base(itemView)
        {
        }
    }
}
