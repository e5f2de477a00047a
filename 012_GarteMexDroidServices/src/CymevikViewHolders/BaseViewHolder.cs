using System;
using System.Collections.Generic;
using Android.Views;
using GalaSoft.MvvmLight.Helpers.Droid.Services;

namespace GarteMex.Droid.Services.CymevikViewHolders
{
    /// <summary>
    /// Row holder that hooks click handlers onto its views and unhooks them all on Clean, so a
    /// recycled row does not keep the handlers of the row it showed before.
    /// </summary>
    public class BaseViewHolder : CachingViewHolder, ICymevikViewHolders
    {
        List<Tuple<View, EventHandler>> _clicks = new List<Tuple<View, EventHandler>>();

        public BaseViewHolder(View itemView) : base(itemView)
        {
        }

        protected void SetClicks(List<Tuple<View, EventHandler>> clicks)
        {
            Clean();
            _clicks = clicks;
            foreach (var click in _clicks)
                click.Item1.Click += click.Item2;
        }

        public virtual void Clean()
        {
            foreach (var click in _clicks)
                click.Item1.Click -= click.Item2;
            _clicks = new List<Tuple<View, EventHandler>>();
        }
    }
}
