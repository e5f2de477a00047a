using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers.Droid.Services;

namespace GarteMex.Droid.Services.CymevikViewHolders
{
    /// <summary>
    /// Row of a title/value list: a colour marker, the title and the value.
    /// </summary>
    public class TitleValueInfoListViewHolder : CachingViewHolder
    {
        public TitleValueInfoListViewHolder(View itemView) : base(itemView)
        {
            HolderMainLayout = itemView.FindViewById(Resource.Id.title_value_holder_main_layout);
            ColorView = itemView.FindViewById(Resource.Id.title_value_color_view);
            ValueTitle = itemView.FindViewById<TextView>(Resource.Id.title_value_title);
            ValueDescription = itemView.FindViewById<TextView>(Resource.Id.title_value_description);
        }

        public View HolderMainLayout { get; }
        public View ColorView { get; }
        public TextView ValueTitle { get; }
        public TextView ValueDescription { get; }
    }
}
