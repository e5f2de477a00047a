using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManagers;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Fragment = AndroidX.Fragment.App.Fragment;
using VanityNumberType = Selfcare.BL.Models.VanityNumberType;

namespace Selfcare.Droid
{
    /// <summary>
    /// Search form for a new number: the kind of number (vanity type) and the line it is for
    /// (prepaid or postpaid). Search hands both to the host activity or parent page, which must be
    /// an ISearchClickListener.
    /// </summary>
    public class SearchPhoneNumberFragment : Fragment
    {
        public enum ServiceType
        {
            PREPAID,
            POSTPAID
        }

        static readonly string SERVICE_TYPE = "SERVICE_TYPE";

        Spinner vanityTypesSpinner;
        RadioButton prepaidButton;
        RadioButton postpaidButton;
        Button searchButton;
        List<VanityNumberType> vanityTypes = new List<VanityNumberType>();
        LoadingOverlay loadingOverlay;

        public static SearchPhoneNumberFragment NewInstance(ServiceType serviceType = ServiceType.PREPAID)
        {
            var arguments = new Bundle();
            arguments.PutInt(SERVICE_TYPE, (int)serviceType);
            return new SearchPhoneNumberFragment { Arguments = arguments };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_search_phone_number, container, false);
            vanityTypesSpinner = rootView.FindViewById<Spinner>(Resource.Id.search_number_vanity_types);
            prepaidButton = rootView.FindViewById<RadioButton>(Resource.Id.search_number_prepaid);
            postpaidButton = rootView.FindViewById<RadioButton>(Resource.Id.search_number_postpaid);
            searchButton = rootView.FindViewById<Button>(Resource.Id.search_number_button);

            bool postpaid = (ServiceType)(Arguments?.GetInt(SERVICE_TYPE, 0) ?? 0) == ServiceType.POSTPAID;
            prepaidButton.Checked = !postpaid;
            postpaidButton.Checked = postpaid;
            prepaidButton.Click += (sender, e) => postpaidButton.Checked = false;
            postpaidButton.Click += (sender, e) => prepaidButton.Checked = false;
            searchButton.Enabled = false;
            searchButton.Click += OnSearchClicked;

            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(ChildFragmentManager, false);
            ServiceManager.GetVanityTypes(new RequestHandler<List<VanityNumberType>>(OnVanityTypesLoaded, OnVanityTypesFailure));
            return rootView;
        }

        void OnVanityTypesLoaded(List<VanityNumberType> types)
        {
            loadingOverlay.Dismiss();
            vanityTypes = types ?? new List<VanityNumberType>();
            vanityTypesSpinner.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, vanityTypes.Select(type => type.ItemName).ToList());
            searchButton.Enabled = vanityTypes.Count > 0;
        }

        void OnVanityTypesFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        void OnSearchClicked(object sender, EventArgs e)
        {
            var listener = Activity as ISearchClickListener ?? ParentFragment as ISearchClickListener;
            var vanityType = vanityTypes[Math.Max(vanityTypesSpinner.SelectedItemPosition, 0)];
            listener?.OnSearchClicked(vanityType.Id, postpaidButton.Checked ? ServiceType.POSTPAID : ServiceType.PREPAID);
        }
    }
}
