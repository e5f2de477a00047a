/*
 * Builds a quick payment screen whose tab pages are filled only after the points balance request
 * resolves. OnCreateView shapes the header and tab buttons from the active user's state, wires the
 * credit card and points buttons to a non-swipeable pager, and then starts the balance request.
 * The request shows a shared loading overlay. Its success, null-response, failure and exception
 * paths each dismiss that overlay and then assign a fresh pager adapter opened on the credit card
 * page. The click handlers also write the chosen page index into the host activity's
 * ActivitySelected.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Droid.Components;
using Selfcare.Droid.CymevikCore.Managers;
using Selfcare.Matrixx.BL;
using DatabaseEntity = Selfcare.DAL.Base.DatabaseEntity<Selfcare.DAL.Models.PointsBalance>;

using LoyaltyProgramManager = Selfcare.BL.EntityManager.LoyaltyProgramManager;
using UserManager = Selfcare.BL.EntityManager.UserManager;

namespace Selfcare.Droid
{
    public class QuickPaymenBalanceFragment : Fragment, ITitledFragment
    {
        private NonSwipeableViewPager quickPaymentTabsContentViewPager;

        private RoundedCornersTextView rechargeVoucherButton;
        private RoundedCornersTextView creditDebitCardButton;
        private RoundedCornersTextView useNojoomPointsButton;

        private TextView extraOffer;
        private TextView quickPaymentHeaderLabel;

        internal static string QUICKTYPE = "QUICK_TYPE";
        private LoadingOverlay loadingOverlay;

        /// <summary>
        /// Picks the title resource by signed-in state, so anonymous visitors get a different title
        /// from users with an active account.
        /// </summary>
        public int Title
        {
            get
            {
                if (UserManager.Instance.HasActiveUser)
                    return Resource.String.BalanceAndQuickPayment_Balance_QuickPayment;
                else
                    return Resource.String.QuickPaymentDialogFragment_Anonymous_Title;
            }
        }

        public static QuickPaymenBalanceFragment NewInstance()
        {
            return new QuickPaymenBalanceFragment { Arguments = new Bundle() };
        }

        /// <summary>
        /// Casts the host to QuickPaymentBalanceActivity, so hosting this fragment in any other
        /// activity throws an InvalidCastException here; index 0 matches the credit card page.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ((QuickPaymentBalanceActivity)Activity).ActivitySelected = 0;
        }

        private LinearLayout mainViewLayout;
        private LinearLayout llTabContainer;
        public bool FromLandingPage { get; private set; }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.QuickPaymentBalance, container, false);

            mainViewLayout = view.FindViewById<LinearLayout>(Resource.Id.quickPaymentBalanceMainLayout);

            // Drops the main layout's padding unless the navigation manager is set to clear the
            // stack.
            if (!NativeNavigationManager.IsToClearStack)
            {
                mainViewLayout.SetPadding(0, 0, 0, 0);
            }

            quickPaymentTabsContentViewPager = view.FindViewById<NonSwipeableViewPager>(Resource.Id.quickPaymentTabsContentViewPager);

            rechargeVoucherButton = view.FindViewById<RoundedCornersTextView>(Resource.Id.rechargeVoucherButton);
            creditDebitCardButton = view.FindViewById<RoundedCornersTextView>(Resource.Id.creditDebitCardButton);
            useNojoomPointsButton = view.FindViewById<RoundedCornersTextView>(Resource.Id.useNojoomPointsButton);

            quickPaymentHeaderLabel = view.FindViewById<TextView>(Resource.Id.quickPaymentHeaderLabel);

            extraOffer = view.FindViewById<TextView>(Resource.Id.extraOfferTextView);

            llTabContainer = view.FindViewById<LinearLayout>(Resource.Id.tabsHolderContainer);

            // Both flags are true when nobody is signed in. For example, with no active user the
            // header is centred, the tab row is hidden and the points button is removed.
            var isActiveGuest = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest);
            var isBusinessUser = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsBusinessUser);

            if (!UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest))
            {
                llTabContainer.Visibility = ViewStates.Gone;

                quickPaymentHeaderLabel.TextAlignment = TextAlignment.Center;

                // The 100 pixel inset goes on the right for Arabic and on the left otherwise. This
                // keeps the centred header offset from the side where the layout starts.
                if (Language.BestMatch == Selfcare.BL.Enum.Language.ARABIC)
                    quickPaymentHeaderLabel.SetPadding(0, 0, 100, 0);
                else
                    quickPaymentHeaderLabel.SetPadding(100, 0, 0, 0);

                quickPaymentHeaderLabel.Text = GetString(Resource.String.QuickPaymentDialogFragment_Title);

            }
            else
            {
                quickPaymentHeaderLabel.TextAlignment = TextAlignment.ViewStart;

                llTabContainer.Visibility = ViewStates.Visible;

                quickPaymentHeaderLabel.SetPadding(0, 0, 0, 0);

                quickPaymentHeaderLabel.Text = GetString(Resource.String.BalanceAndQuickPayment_Balance_QuickPayment);
            }

            // Business users keep the tab row but lose the points tab. The credit card button's
            // corners are restyled because it no longer sits next to the points button.
            if (isActiveGuest || isBusinessUser)
            {
                useNojoomPointsButton.Visibility = ViewStates.Gone;
                creditDebitCardButton.SetCornerStyle(RoundedCornersView.CornerStyle.Smooth, RoundedCornersView.CornerStyle.Rounded, RoundedCornersView.CornerStyle.Straight, RoundedCornersView.CornerStyle.Smooth);
            }
            var activeUser  = UserManager.Instance.ActiveUser;

            // Both branches hide the extra offer label, so the subscription type check does not
            // change what is shown.
            if (UserManager.Instance.HasActiveUser && activeUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID)
            {
                extraOffer.Visibility = ViewStates.Gone;
            }
            else
            {
                extraOffer.Visibility = ViewStates.Gone;
            }

            // The selected filter multiplies the button background by the red colour to tint it.
            var selectedPorterDuffColorFilter = new PorterDuffColorFilter(new Color(AndroidX.Core.Content.ContextCompat.GetColor(Context, Resource.Color.CymevikRed)), PorterDuff.Mode.Multiply);

            // Dst mode keeps the destination pixels and discards the grey source, so unselected
            // buttons show their background unchanged.
            var unselectedPorterDuffColorFilter = new PorterDuffColorFilter(new Color(AndroidX.Core.Content.ContextCompat.GetColor(Context, Resource.Color.CymevikPrimaryDarkGrey)), PorterDuff.Mode.Dst);

            creditDebitCardButton.Background.SetColorFilter(selectedPorterDuffColorFilter);

            // No adapter exists yet at this point. Each request outcome sets this page again after
            // it assigns the adapter.
            quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;

            // The arguments are ordered voucher, card, points. The voucher button has no handler
            // here and is always given the unselected filter.
            creditDebitCardButton.Click += (sender, eventArgs) =>
            {
                quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;
                ((QuickPaymentBalanceActivity)Activity).ActivitySelected = 0;
                setTabsBackgroundColorFilter(unselectedPorterDuffColorFilter, selectedPorterDuffColorFilter, unselectedPorterDuffColorFilter);
            };

            // Index 1 only exists when the adapter reports two pages, that is, for signed-in
            // non-guest users.
            useNojoomPointsButton.Click += (sender, eventArgs) =>
            {
                quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.USE_NOJOOM_POINTS;
                ((QuickPaymentBalanceActivity)Activity).ActivitySelected = 1;
                setTabsBackgroundColorFilter(unselectedPorterDuffColorFilter, unselectedPorterDuffColorFilter, selectedPorterDuffColorFilter);
            };
            // Runs last so the buttons and the pager are already bound when the callbacks touch
            // them.
            GetUserNojoomPoints();
            return view;
        }


        /// <summary>
        /// Reuses an existing overlay rather than stacking a new one. The request is keyed by the
        /// selected number's UserId.
        /// </summary>
        private void GetUserNojoomPoints()
        {
            try
            {
                loadingOverlay = loadingOverlay == null ? LoadingOverlay.NewInstance() : loadingOverlay;
                loadingOverlay.Show(ChildFragmentManager, false);
                LoyaltyProgramManager.GetElitePointsBalance(new GetElitePointsBalance(UserManager.Instance.ActiveUser.GetSelectedNumber().UserId),
                                                                    new RequestHandler<GetElitePointsBalanceResponse>(OnGetElitePointsBalanceSuccess,
                                                                                                                    OnGetElitePointsBalanceFailure));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                if (loadingOverlay.IsAlreadyLoading)
                    loadingOverlay.Dismiss();
                var isActiveGuest = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest);
                var adapter = new QuickPaymentTabContentAdapter(ChildFragmentManager, isActiveGuest, loadingOverlay);
                quickPaymentTabsContentViewPager.Adapter = adapter;
                quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;
            }
        }

        /// <summary>
        /// Holds the last non-null balance response. setNojoomPoints reads it, so it must be
        /// assigned before that call.
        /// </summary>
        GetElitePointsBalanceResponse pointBalanceInfo;
        private void OnGetElitePointsBalanceSuccess(GetElitePointsBalanceResponse response)
        {
            try
            {
                // A non-null response goes to setNojoomPoints, whose finally block installs the
                // adapter. A null response installs it here, so both cases end with pages shown.
                if (response != null)
                {
                    pointBalanceInfo = response;
                    setNojoomPoints();
                }
                else
                {
                    var isActiveGuest = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest);
                    var adapter = new QuickPaymentTabContentAdapter(ChildFragmentManager, isActiveGuest, loadingOverlay);
                    quickPaymentTabsContentViewPager.Adapter = adapter;
                    quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;
                }

            }
            catch (Exception) { }
            finally
            {
                // setNojoomPoints may already have dismissed the overlay, so the IsAlreadyLoading
                // check keeps this second dismissal from running twice.
                if (loadingOverlay != null && loadingOverlay.IsAlreadyLoading)
                    loadingOverlay.Dismiss();
            }
        }

        /// <summary>
        /// Copies the fetched balances onto the selected number and then always rebuilds the pager,
        /// even when the copy throws.
        /// </summary>
        private void setNojoomPoints()
        {
            try
            {
                String Msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;

                var listOfPointsBalance = pointBalanceInfo.PointsBalance;
                // Calls DeleteRecords on the PointsBalance database entity before any balance is
                // assigned.
                DatabaseEntity.GetInstance(StorageManager.Instance.DBConnection).DeleteRecords();
                // Each pass overwrites the same property, so the last entry wins. With three
                // balances in the list, the selected number ends up holding the third. An empty
                // list leaves the property unchanged.
                foreach (var PointBalance in listOfPointsBalance)
                {
                    var userRegistredNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                    // If no number is selected, the balance is skipped rather than dereferencing
                    // null.
                    if(userRegistredNumber != null)
                        userRegistredNumber.PointsBalance = PointBalance;
                }
            }
            catch (Exception) { }
            finally
            {
                if (loadingOverlay != null && loadingOverlay.IsAlreadyLoading)
                    loadingOverlay.Dismiss();

                var isActiveGuest = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest);
                // A new adapter is built on the child fragment manager each time a request outcome
                // completes.
                var adapter = new QuickPaymentTabContentAdapter(ChildFragmentManager, isActiveGuest, loadingOverlay);
                quickPaymentTabsContentViewPager.Adapter = adapter;
                quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;
            }
        }

        /// <summary>
        /// On failure the screen still gets its pages. A dialog is shown only for errors whose type
        /// is not UNKNOWN.
        /// </summary>
        private void OnGetElitePointsBalanceFailure(RequestError error)
        {
            try
            {
                // Falls back to an empty string when the error or its message is missing, so the
                // dialog never receives null.
                var message = (error != null && !string.IsNullOrEmpty(error.Message)) ? error.Message : "";

                if (error.ErrorType != RequestErrorTypeEnum.UNKNOWN)
                {
                    ErrorDialogFragment.NewInstance(message).Show(ChildFragmentManager);
                }
            }
            catch (Exception) { }
            finally
            {
                if (loadingOverlay != null && loadingOverlay.IsAlreadyLoading)
                    loadingOverlay.Dismiss();

                var isActiveGuest = !UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest);
                var adapter = new QuickPaymentTabContentAdapter(ChildFragmentManager, isActiveGuest, loadingOverlay);
                quickPaymentTabsContentViewPager.Adapter = adapter;
                quickPaymentTabsContentViewPager.CurrentItem = (int)QuickPaymentTabs.CREDIT_CARD;
            }
        }

        /// <summary>
        /// Applies one filter per button in the order voucher, card, points. Callers pass the
        /// selected filter in the slot of the tapped button.
        /// </summary>
        private void setTabsBackgroundColorFilter(PorterDuffColorFilter voucherButton, PorterDuffColorFilter creditCardButton, PorterDuffColorFilter nojoomPointsButton)
        {
            rechargeVoucherButton.Background.SetColorFilter(voucherButton);
            creditDebitCardButton.Background.SetColorFilter(creditCardButton);
            useNojoomPointsButton.Background.SetColorFilter(nojoomPointsButton);
        }

        /// <summary>
        /// The pager adapter lets FragmentStatePagerAdapter create page fragments through GetItem
        /// when they are needed.
        /// </summary>
        private class QuickPaymentTabContentAdapter : FragmentStatePagerAdapter
        {

            private LoadingOverlay loadingOverlay;
            private bool isGuest { get; set; }

            public QuickPaymentTabContentAdapter(FragmentManager fragmentManager, bool isGuest, LoadingOverlay loadingOverlay) : base(fragmentManager)
            {
                this.isGuest = isGuest;
                this.loadingOverlay = loadingOverlay;
            }

            /// <summary>
            /// Reads the active user directly instead of the stored flag. It gives 1 page for
            /// guests or when nobody is signed in, and 2 otherwise.
            /// </summary>
            public override int Count
            {
                get
                {
                    if (!UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsGuest))

                        return 1;
                    else
                        return 2;
                }
            }

            /// <summary>
            /// Positions follow QuickPaymentTabs: 0 is the card page and 1 is points redemption.
            /// Any other position falls back to the card page.
            /// </summary>
            public override Fragment GetItem(int position)
            {
                switch (position)
                {
                    case 0:
                        return QuickPaymentCreditCardFragment.NewInstance();

                    case 1:
                        return NojoomProgramRedeemPointsFragment.NewInstance(isFromNavigationDialog: false);

                    default:
                        return QuickPaymentCreditCardFragment.NewInstance();
                }
            }

        }

        /// <summary>
        /// The values 0 and 1 serve both as pager positions and as the ActivitySelected values set
        /// by the click handlers.
        /// </summary>
        public enum QuickPaymentTabs
        {
            CREDIT_CARD,
            USE_NOJOOM_POINTS
        }
    }
}
