/*
 * A dialog fragment that shows a searchable list of cities and reports the tapped city to a
 * listener. The dialog closes after each pick. The full collection is kept, and a second filtered
 * collection feeds the RecyclerView adapter. Typing in the search box refills the filtered
 * collection, so the list follows the text. Cities whose PostalCode equals PclConstants.ZERO_VALUE
 * are never shown. Width and height come from the creator and are applied to the dialog window
 * when the view is built and again on each resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Newtonsoft.Json;
using Selfcare.PCL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Droid.CymevikViewHolders;
using GarteMex.Droid;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Selfcare.Droid.Fragments
{
    public class PickerDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        /// <summary>
        /// The full city set as passed in. It is never changed here and is only read when
        /// filtering.
        /// </summary>
        private FastObservableCollection<City> CollectionCities;
        private int width, height;
        private ISelectionListner selectionListner;
        /// <summary>
        /// The adapter's source collection. It is cleared and refilled in place, so the list
        /// updates without a new adapter.
        /// </summary>
        private FastObservableCollection<City> CollectionCitiesTemp = new FastObservableCollection<City>();
        private EditText CitySearchView;
        private RecyclerView CityRecyclerView;
        private ImageView SearchIcon;


        /// <summary>
        /// This constructor sets no cities, listener or size. OnCreate relies on that to spot this
        /// path.
        /// </summary>
        public PickerDialogFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            if (CollectionCities == null)
            {
                // Recreated by the system without its cities or listener, so it closes itself.
                CollectionCities = new FastObservableCollection<City>();
                DismissAllowingStateLoss();
            }
        }
        public PickerDialogFragment(FastObservableCollection<City> _collectionCities, ISelectionListner _selectionListner, int _width, int _height)
        {
            CollectionCities = _collectionCities;
            // The first fill matches the empty-search case in CitySearchView_TextChanged, so the
            // list opens showing every city except those with the excluded postal code.
            CollectionCitiesTemp.AddRange(CollectionCities.Where(i => i.PostalCode != PclConstants.ZERO_VALUE));
            selectionListner = _selectionListner;
            width = _width;
            height = _height;
        }

        public static PickerDialogFragment NewInstance(FastObservableCollection<City> _collectionCities, ISelectionListner _selectionListner, int _width, int _height)
        {
            return new PickerDialogFragment(_collectionCities, _selectionListner, _width, _height);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var rootView = inflater.Inflate(Resource.Layout.spinner_selection_fragment, container, false);

            CitySearchView = rootView.FindViewById<EditText>(Resource.Id.CitySearchView);
            CitySearchView.TextChanged += CitySearchView_TextChanged;
            CitySearchView.FocusChange += CitySearchView_FocusChange;
            CityRecyclerView = rootView.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.CityRecyclerView);
            SearchIcon = rootView.FindViewById<ImageView>(Resource.Id.SearchIcon);
            PopulatCityList();

            // Dialog is only available once the fragment is attached, so the window size is
            // applied here and not in the constructor.
            Dialog.Window.SetLayout(width, height);



            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The size is applied again on each resume, so the requested width and height are
            // restored after the dialog is shown again.
            Dialog.Window.SetLayout(width, height);
        }
        /// <summary>
        /// The search icon is hidden while the box has focus and shown again when focus leaves.
        /// </summary>
        private void CitySearchView_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                SearchIcon.Visibility = ViewStates.Gone;
                return;
            }
            SearchIcon.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// The filtered list is always cleared first. Either branch then rebuilds it from the full
        /// collection, so earlier results never build up.
        /// </summary>
        private void CitySearchView_TextChanged(object sender, TextChangedEventArgs e)
        {
            CollectionCitiesTemp.Clear();
            if (!string.IsNullOrEmpty(e.Text.ToString()))
            {
                // The match ignores case under the current culture and looks anywhere in the name.
                // For example, "ab" matches both "Abc" and "CAB".
                CollectionCitiesTemp.AddRange(CollectionCities.Where(i => (i.ItemName.Contains(e.Text.ToString(), StringComparison.CurrentCultureIgnoreCase)) && i.PostalCode != PclConstants.ZERO_VALUE));

            }
            else
            {
                CollectionCitiesTemp.AddRange(CollectionCities.Where(i => i.PostalCode != PclConstants.ZERO_VALUE));
            }
        }


        /// <summary>
        /// The adapter is bound to CollectionCitiesTemp, not to the full collection. This is why
        /// filtering only needs to change that one collection.
        /// </summary>
        private void PopulatCityList()
        {
            var layoutManager = new AndroidX.RecyclerView.Widget.LinearLayoutManager(Context, AndroidX.RecyclerView.Widget.LinearLayoutManager.Vertical, false);

            CityRecyclerView.SetLayoutManager(layoutManager);

            CityRecyclerView.HasFixedSize = false;

            ObservableRecyclerAdapter<City, CachingViewHolder> adapter = CollectionCitiesTemp.GetRecyclerAdapter(
                                            (CachingViewHolder holder, City city, int position) => BindViewHolder(holder, city, position),
                                            (parent, viewType) => CreateViewHolder(parent, viewType));
            CityRecyclerView.SetAdapter(adapter);
        }
        /// <summary>
        /// Every holder built here is a CityListViewHolder, which the casts in BindViewHolder
        /// depend on.
        /// </summary>
        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
          => new CityListViewHolder(LayoutInflater.Inflate(Resource.Layout.CityListViewCellLayout, parent, false));


        /// <summary>
        /// A fresh click handler is wired on each bind, with the city at that position captured in
        /// it.
        /// </summary>
        protected void BindViewHolder(CachingViewHolder holder, City city, int position)
        {
            (holder as CityListViewHolder).SetHolder(holder, city, position);
            (holder as CityListViewHolder).SetClick((holder as CityListViewHolder).ItemView, ItemClick(city));
        }
        /// <summary>
        /// The handler tells the listener about the city first and then dismisses the dialog. This
        /// order means the selection is passed on before the fragment goes away.
        /// </summary>
        private EventHandler ItemClick(City selectedCity)
        {
            return (sender, eventArgs) =>
            {
                selectionListner.OnItemSelected(selectedCity);
                HideSpinner();
            };
        }
        public void HideSpinner()
        {
            Dismiss();
        }
    }
}
