using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace Selfcare.Droid
{
    /// <summary>
    /// Dialog page that shows its title: TitleString, or the string resource Title when TitleString
    /// is null.
    /// </summary>
    public class NavigationDialogFragment : DialogFragment
    {
        public virtual int Title => 0;

        public virtual string TitleString => null;

        public override void OnStart()
        {
            base.OnStart();
            var title = TitleString ?? (Title != 0 ? GetString(Title) : null);
            Dialog?.SetTitle(title);
        }
    }

    /// <summary>
    /// Dialog with no title: the page puts its layout in it with setContent.
    /// </summary>
    public class NonTitledDialogFragment : DialogFragment
    {
        private FrameLayout _content;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _content = (FrameLayout)inflater.Inflate(Resource.Layout.non_titled_dialog_frame, container, false);
            return _content;
        }

        /// <summary>
        /// Inflates the layout into the dialog and returns it.
        /// </summary>
        protected View setContent(int layoutResId)
        {
            _content.RemoveAllViews();
            var view = LayoutInflater.Inflate(layoutResId, _content, false);
            _content.AddView(view);
            return view;
        }
    }
}
