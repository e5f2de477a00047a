using AndroidX.ViewPager.Widget;
using Selfcare.Droid.Components;

namespace Selfcare.Droid.Listeners
{
    /// <summary>
    /// Keeps a pager's dots on the page shown.
    /// </summary>
    public class CustomViewPagerOnPageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
    {
        private readonly PageIndicatorView _pageIndicatorView;

        public CustomViewPagerOnPageListener(PageIndicatorView pageIndicatorView)
        {
            _pageIndicatorView = pageIndicatorView;
        }

        public void OnPageSelected(int position)
        {
            _pageIndicatorView.SelectedIndicator = position;
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }
    }
}
