using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Fragment = AndroidX.Fragment.App.Fragment;
using RedeemPoints = Selfcare.BL.Models.RedeemPoints;

namespace Selfcare.Droid
{
    /// <summary>
    /// Nojoom tab of the quick payment: the selected number's points and the rewards they can be
    /// redeemed for. A reward is redeemed after a confirmation; opened from a navigation dialog,
    /// a successful redemption closes that dialog.
    /// </summary>
    public class NojoomProgramRedeemPointsFragment : Fragment
    {
        static readonly string IS_FROM_NAVIGATION_DIALOG = "IS_FROM_NAVIGATION_DIALOG";

        TextView pointsBalance;
        TextView noOptionsLabel;
        ListView optionsList;
        List<GetRedemptionOptionsResponse> options = new List<GetRedemptionOptionsResponse>();
        LoadingOverlay loadingOverlay;

        public static NojoomProgramRedeemPointsFragment NewInstance(bool isFromNavigationDialog)
        {
            var arguments = new Bundle();
            arguments.PutBoolean(IS_FROM_NAVIGATION_DIALOG, isFromNavigationDialog);
            return new NojoomProgramRedeemPointsFragment { Arguments = arguments };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_nojoom_redeem_points, container, false);
            pointsBalance = rootView.FindViewById<TextView>(Resource.Id.nojoom_points_balance);
            noOptionsLabel = rootView.FindViewById<TextView>(Resource.Id.nojoom_no_options);
            optionsList = rootView.FindViewById<ListView>(Resource.Id.nojoom_redemption_options);
            optionsList.ItemClick += (sender, e) => ConfirmRedemption(options[e.Position]);

            var number = UserManager.Instance.ActiveUser.GetSelectedNumber();
            pointsBalance.Text = GetString(Resource.String.nojoom_points_balance, (number.PointsBalance?.TotalPoints ?? 0).ToString());

            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(ChildFragmentManager, false);
            LoyaltyProgramManager.GetRedemptionOptions(new GetRedemptionOptions(UserManager.Instance.ActiveUser.Id, number.Msisdn),
                new RequestHandler<List<GetRedemptionOptionsResponse>>(OnOptionsLoaded, OnRequestFailure));
            return rootView;
        }

        void OnOptionsLoaded(List<GetRedemptionOptionsResponse> response)
        {
            loadingOverlay.Dismiss();
            options = response ?? new List<GetRedemptionOptionsResponse>();
            bool arabic = Selfcare.Utils.Globals.BestMatch == Selfcare.BL.Enum.Language.ARABIC;
            var rows = options.Select(option => GetString(Resource.String.nojoom_option_row, arabic ? option.nameAr : option.nameEn, option.points.ToString())).ToList();
            optionsList.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItem1, rows);
            noOptionsLabel.Visibility = options.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        void OnRequestFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message).Show(ChildFragmentManager);
        }

        void ConfirmRedemption(GetRedemptionOptionsResponse option)
        {
            ConfirmationDialogFragment.NewInstance(Resource.String.nojoom_redeem_title, GetString(Resource.String.nojoom_redeem_confirmation, option.points.ToString()), ConfirmationDialogFragment.ButtonConfiguration.YesNo)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((ConfirmationDialogFragment)dialog).Dismiss();
                    Redeem(option);
                })
                .Show(ChildFragmentManager);
        }

        void Redeem(GetRedemptionOptionsResponse option)
        {
            var user = UserManager.Instance.ActiveUser;
            var request = new RedeemPoints(user.GetSelectedNumber().Msisdn, option.id, user.Id, option.isPhysicalGift, false, option.nameEn, option.points, "");
            loadingOverlay.Show(ChildFragmentManager, false);
            LoyaltyProgramManager.RedeemPoints(request, new RequestHandler<string>(OnRedeemSuccess, OnRequestFailure));
        }

        void OnRedeemSuccess(string response)
        {
            loadingOverlay.Dismiss();
            ConfirmationDialogFragment.NewInstance(Resource.String.success, Resource.String.nojoom_redeem_success, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((ConfirmationDialogFragment)dialog).Dismiss();
                    if (Arguments.GetBoolean(IS_FROM_NAVIGATION_DIALOG, false) && ParentFragment is NavigationDialogFragment navigationDialog)
                        navigationDialog.Dismiss();
                })
                .Show(ChildFragmentManager);
        }
    }
}
