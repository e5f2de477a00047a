using System;
using System.Collections.Generic;
using Android.Views;
using Selfcare.Droid.CymevikViewHolders.Interfaces;

namespace Selfcare.Droid.CymevikViewHolders.Base
{
    /// <summary>
    /// Base of the app's list rows. A view keeps one click handler: setting another replaces it, so
    /// a row bound many times reacts once per tap. Clean removes them.
    /// </summary>
    public class BaseViewHolder : CachingViewHolder, ICymevikViewHolders
    {
        private readonly Dictionary<View, EventHandler> _clicks = new Dictionary<View, EventHandler>();

        public BaseViewHolder(View itemView) : base(itemView)
        {
        }

        public void SetClicks(List<Tuple<View, EventHandler>> clicks)
        {
            foreach (var click in clicks)
            {
                SetClick(click.Item1, click.Item2);
            }
        }

        public void SetClick(View view, EventHandler handler)
        {
            if (view == null)
                return;
            if (_clicks.TryGetValue(view, out var previous))
                view.Click -= previous;
            _clicks[view] = handler;
            view.Click += handler;
        }

        public virtual void Clean()
        {
            foreach (var click in _clicks)
            {
                click.Key.Click -= click.Value;
            }
            _clicks.Clear();
        }
    }
}
