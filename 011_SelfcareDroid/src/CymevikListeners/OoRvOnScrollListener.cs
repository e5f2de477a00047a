/*
 * Derives a current item position from a LinearLayoutManager on every scroll callback, raises
 * SelectedIndexChanged when it changes, moves an optional page indicator and sets
 * IsBottomOfScrollView once the last item is fully visible. Scroll-state callbacks reset that
 * bottom flag on any state other than dragging.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Selfcare.Droid.Components;
using Selfcare.Droid.Converters;
using Android.Views;

namespace Selfcare.Droid.CymevikListeners
{
    public class OoRvOnScrollListener : RecyclerView.OnScrollListener
    {
        private PageIndicatorView _pageIndicator;
        private LinearLayoutManager _layoutManager;

        /// <summary>
        /// Starts at -1 while oldPosition starts at 0, so a first computed position of 0 raises no
        /// event.
        /// </summary>
        private int currentPosition = -1;
        private int oldPosition;

        public EventHandler<int> SelectedIndexChanged;

        public bool IsScrolling;
        public bool IsBottomOfScrollView;
        public OoRvOnScrollListener()
            : base()
        {
        }

        public OoRvOnScrollListener(LinearLayoutManager layoutManager)
        {
            _layoutManager = layoutManager;
        }

        public OoRvOnScrollListener(PageIndicatorView pageIndicator, LinearLayoutManager layoutManager)
        {
            if (pageIndicator != null)
            {
                _pageIndicator = pageIndicator;
                _layoutManager = layoutManager;
                // Sets the indicator's unselected and selected paint colors once, at construction.
                pageIndicator.ChangeIndicatorPaintColor(ColorConverter.Convert("#B4B3B3"));
                pageIndicator.ChangeSelectedIndicatorPaintColor(ColorConverter.Convert("#ED1C24"));
            }
        }

        
        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            if (_layoutManager != null)
            {
                if (_pageIndicator != null)
                {
                    _pageIndicator.SelectedIndicator = _layoutManager.FindLastCompletelyVisibleItemPosition();
                }
                // Example: with five items, item 3 last fully visible and item 4 partly shown,
                // currentPosition is 4 - 1 = 3; with item 4 fully visible it is 4. An empty list
                // returns -1 for both, taking the else branch.
                if (_layoutManager.FindLastCompletelyVisibleItemPosition() != _layoutManager.ItemCount - 1)
                {
                    currentPosition = _layoutManager.FindLastVisibleItemPosition() - 1;
                }
                else
                {
                    currentPosition = _layoutManager.FindLastVisibleItemPosition();
                }
            }
            // oldPosition is updated only after handlers run, so each change is reported once.
            if (oldPosition != currentPosition)
            {
                SelectedIndexChanged?.Invoke(this, currentPosition);
                oldPosition = currentPosition;
            }
            // is the current position is the last position in the list 
            if (_layoutManager != null && _layoutManager.FindLastCompletelyVisibleItemPosition() == _layoutManager.ItemCount - 1)
            {
                IsBottomOfScrollView = true;
            }
        }

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged(recyclerView, newState);
            // True only while the user drags; settling and idle both clear it.
            IsScrolling = (newState == RecyclerView.ScrollStateDragging) ? true : false;
            // Starting a drag keeps this flag as it was; OnScrolled sets it when the end is shown.
            IsBottomOfScrollView = (newState == RecyclerView.ScrollStateDragging) ? IsBottomOfScrollView : false;
        }
    }
}
