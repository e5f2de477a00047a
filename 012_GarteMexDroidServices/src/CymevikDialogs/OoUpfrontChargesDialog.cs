/*
 * Shows a dialog that lists upfront charges as title-and-description rows in a RecyclerView, with
 * an optional description box. The constructor stores its arguments and then calls Initialize,
 * which finds the views, fills the box and attaches an adapter built from the element collection.
 * Afterward the box is hidden when isToShowEtcInfo is false. Rows are created and filled by the
 * two view-holder methods that the adapter calls.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers.Droid.Services;
using GarteMex.Droid.Services.Converters;
using GarteMex.Droid.Services.CymevikActivities.Generals;
using GarteMex.Droid.Services.CymevikViewHolders;
using GarteMex.Droid.Services.CymevikWidgets;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;
using _Microsoft.Android.Resource.Designer;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    public class OoUpfrontChargesDialog : OoBaseDialog
    {
        LinearLayout mainLayout;
        RecyclerView upfrontChargesRecycler;
        TextView etcDescriptionLabel;
        LinearLayout etcLinearLayout;
        OoImageView ooImage;
        GalaSoft.MvvmLight.Helpers.ObservableRecyclerAdapter<OoTitleValueInfoElement, CachingViewHolder> _elementsObservableRecyclerAdapter;

        FastObservableCollection<OoTitleValueInfoElement> _elements;
        string _etcDescription;
        bool _isToShowEtcInfo;

        public OoUpfrontChargesDialog(Context _context, string title, string buttonTitle, RelayCommand buttonAction, FastObservableCollection<OoTitleValueInfoElement> elements, string etcDescription, bool isToShowEtcInfo) :
          base(_context, Resource.Layout.oo_upfront_charges_dialog, title, buttonTitle, buttonAction, null, true)
        {
            // These fields must be set before Initialize runs, because it reads _etcDescription
            // and _elements.
            _elements = elements;
            _etcDescription = etcDescription;
            _isToShowEtcInfo = isToShowEtcInfo;
            Initialize();

            if (!_isToShowEtcInfo)
                etcLinearLayout.Visibility = ViewStates.Gone;
        }

        private void Initialize()
        {
            mainLayout = FindViewById<LinearLayout>(Resource.Id.main_layout);
            etcDescriptionLabel = FindViewById<TextView>(Resource.Id.etc_description);
            upfrontChargesRecycler = FindViewById<RecyclerView>(Resource.Id.upfront_charges_recycler_view);
            etcLinearLayout = FindViewById<LinearLayout>(Resource.Id.etc_description_linearLayout);
            ooImage = FindViewById<OoImageView>(Resource.Id.help_image);

            etcDescriptionLabel.Text = _etcDescription;
            // The text and background colors are fixed hex values parsed through ColorConverter
            // rather than read from resources.
            etcDescriptionLabel.SetTextColor(ColorConverter.Convert("#707070"));

            etcLinearLayout.SetBackgroundColor(ColorConverter.Convert("#E6E6E6"));

            ooImage.Image = PclImages.Help;

            // The list is vertical and not reversed, and its layout manager is created with
            // AppCompatActivityBase.CurrentActivity rather than the dialog's own context.
            upfrontChargesRecycler.SetLayoutManager(new LinearLayoutManager(AppCompatActivityBase.CurrentActivity, LinearLayoutManager.Vertical, false));
            // The adapter calls UpfrontChargesCreateViewHolder to build each row and
            // UpfrontChargesBindViewHolder to fill it from an element.
            _elementsObservableRecyclerAdapter = _elements.GetRecyclerAdapter(UpfrontChargesBindViewHolder, UpfrontChargesCreateViewHolder);
            upfrontChargesRecycler.SetAdapter(_elementsObservableRecyclerAdapter);

            HideFooterShadow();
            HideHeaderShadow();
        }


        CachingViewHolder UpfrontChargesCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new TitleValueInfoListViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.title_value_info_list_holder, parent, false));
        }

        public void UpfrontChargesBindViewHolder(CachingViewHolder holder, OoTitleValueInfoElement element, int position)
        {
            // The cast holds because the create method returns a TitleValueInfoListViewHolder for
            // every view type.
            var _holder = (TitleValueInfoListViewHolder)holder;
            // Recycled holders are reset on every bind: a transparent background and a hidden
            // color strip, then the element's title and description.
            _holder.HolderMainLayout.SetBackgroundColor(Color.Transparent);
            _holder.ColorView.Visibility = ViewStates.Gone;
            _holder.ValueTitle.Text = element.ValueInfoTitle;
            _holder.ValueDescription.Text = element.ValueInfoDescription;
        }
    }
}
