using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.Droid.Components;
using Selfcare.PCL;
using Selfcare.Utils;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Sections.Common.ParkingServices
{
    /// <summary>
    /// Form that adds a vehicle to the user's parking account: its plate code and number. A saved
    /// vehicle closes the screen with Ok, so the list that opened it reloads.
    /// </summary>
    public class AddVehicleDetailFragment : Fragment, ITitledFragment
    {
        Spinner vehicleCodeSpinner;
        RoundedCornersEditText vehicleNumber;
        RoundedCornersButton saveButton;
        List<ServiceParkingVehicleCodes> vehicleCodes = new List<ServiceParkingVehicleCodes>();
        LoadingOverlay loadingOverlay;

        public int Title => Resource.String.add_vehicle_title;

        public static AddVehicleDetailFragment NewInstance()
        {
            return new AddVehicleDetailFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_add_vehicle_detail, container, false);
            vehicleCodeSpinner = rootView.FindViewById<Spinner>(Resource.Id.add_vehicle_code);
            vehicleNumber = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.add_vehicle_number);
            saveButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.add_vehicle_save_button);
            saveButton.Enabled = false;
            saveButton.Click += OnSaveClicked;

            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(ChildFragmentManager, false);
            ParkingTicketManager.GetVehicleCodes(new RequestHandler<List<ServiceParkingVehicleCodes>>(OnVehicleCodesLoaded, OnRequestFailure));
            return rootView;
        }

        bool IsArabic => Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC;

        void OnVehicleCodesLoaded(List<ServiceParkingVehicleCodes> codes)
        {
            loadingOverlay.Dismiss();
            vehicleCodes = codes ?? new List<ServiceParkingVehicleCodes>();
            vehicleCodeSpinner.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem,
                vehicleCodes.Select(code => IsArabic ? code.vehicleCodeAr : code.VehicleCode).ToList());
            saveButton.Enabled = vehicleCodes.Count > 0;
        }

        void OnRequestFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        void OnSaveClicked(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(vehicleNumber.Text))
            {
                ErrorDialogFragment.NewInstance(Resource.String.add_vehicle_number_missing).Show(ChildFragmentManager);
                return;
            }
            var code = vehicleCodes[Math.Max(vehicleCodeSpinner.SelectedItemPosition, 0)];
            var vehicle = new NewVehicleDetailPostData
            {
                userId = UserManager.Instance.ActiveUser.Id.ToString(),
                vehicleNumber = vehicleNumber.Text.Trim(),
                vehicleCode = code.VehicleCode,
                vehicleCodeAr = code.vehicleCodeAr,
                language = IsArabic ? "ar" : "en"
            };
            loadingOverlay.Show(ChildFragmentManager, false);
            ParkingTicketManager.AddVehicleDetail(vehicle, new RequestHandler<ServiceVehicleDetailData>(OnVehicleAdded, OnRequestFailure));
        }

        void OnVehicleAdded(ServiceVehicleDetailData vehicle)
        {
            loadingOverlay.Dismiss();
            (Activity as RefreshListener)?.Refresh();
            Activity.SetResult(Result.Ok);
            Activity.Finish();
        }
    }
}
