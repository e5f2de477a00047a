using System.Collections.ObjectModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.PCL.Legacy.BL.EntityManagers;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.DAL.Models.DirectDebit;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
    /// <summary>
    /// Direct debit of the selected number: its state and the cards it charges. The add-card slot
    /// opens AddDebitCardFragment, whose payment page this screen hosts; a card can be removed.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class DirectDebitActivity : SideMenuNavigationActivity
    {
        /// <summary>
        /// Fixed amount charged to check a card that is added.
        /// </summary>
        const double CARD_CHECK_AMOUNT = 0.11;
        const int DIRECT_DEBIT_RECHARGE_OPTION = 11;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            stickyBottomTabBar.Visibility = ViewStates.Gone;
            RefreshToolbarInbox();
            TitleView.SetText(Resource.String.direct_debit_title);
            SetFragment(new CardsPage());
        }

        /// <summary>
        /// The page with the state and the cards.
        /// </summary>
        public class CardsPage : Fragment
        {
            TextView statusLabel;
            RecyclerView cardsList;
            LoadingOverlay loadingOverlay;

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                var rootView = inflater.Inflate(Resource.Layout.activity_direct_debit, container, false);
                statusLabel = rootView.FindViewById<TextView>(Resource.Id.direct_debit_status);
                cardsList = rootView.FindViewById<RecyclerView>(Resource.Id.direct_debit_cards_list);
                cardsList.SetLayoutManager(new LinearLayoutManager(Activity));
                loadingOverlay = LoadingOverlay.NewInstance();
                LoadInformation();
                return rootView;
            }

            void LoadInformation()
            {
                var number = UserManager.Instance.ActiveUser.GetSelectedNumber();
                loadingOverlay.Show(ChildFragmentManager, false);
                DirectDebitManager.GetDirectDebitInformation(number.Msisdn, number.AccountNo, nameof(DirectDebitActivity),
                    new RequestHandler<ServiceDirectDebitInformation>(OnInformationLoaded, OnRequestFailure));
            }

            void OnInformationLoaded(ServiceDirectDebitInformation information)
            {
                loadingOverlay.Dismiss();
                statusLabel.SetText(information.isDirectDebitSubscribed ? Resource.String.direct_debit_active_title : Resource.String.direct_debit_inactive_title);
                var cards = new ObservableCollection<DirectDebitCardDetail>(information.directDebitCardDetails ?? new System.Collections.Generic.List<DirectDebitCardDetail>());
                var adapter = new DirectDebitCardAdapter(Activity, cards) { _Fragment = this, _LoadingOverlay = loadingOverlay };
                adapter.addNewCard += (sender, e) => AddCard();
                adapter.onClickDelete += (sender, card) => ConfirmRemoval(card);
                cardsList.SetAdapter(adapter);
            }

            void OnRequestFailure(RequestError error)
            {
                loadingOverlay.Dismiss();
                ErrorDialogFragment.NewInstance(error.Message, false).Show(ChildFragmentManager);
            }

            void AddCard()
            {
                var number = UserManager.Instance.ActiveUser.GetSelectedNumber();
                AddDebitCardFragment.NewInstance(number.AccountNo, DIRECT_DEBIT_RECHARGE_OPTION, number.Msisdn,
                    BeginPaymentTransactionRequest.TransactionType.DIRECT_DEBIT, CARD_CHECK_AMOUNT).Show(ChildFragmentManager, null);
            }

            void ConfirmRemoval(DirectDebitCardDetail card)
            {
                ConfirmationDialogFragment.NewInstance(Resource.String.direct_debit_remove_card_title, Resource.String.direct_debit_remove_card_message, ConfirmationDialogFragment.ButtonConfiguration.YesNo)
                    .SetPrimaryButtonAction((dialog, which) =>
                    {
                        ((ConfirmationDialogFragment)dialog).Dismiss();
                        loadingOverlay.Show(ChildFragmentManager, false);
                        var removal = new RemoveDirectDebitCardPostData { msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, directDebitId = card.ID.ToString() };
                        DirectDebitManager.RemoveDirectDebitCard(removal, new RequestHandler<ServiceUpdateDebitCardDate>(response =>
                        {
                            loadingOverlay.Dismiss();
                            DirectDebitUnSubscribeStatusFragment.NewInstance(DirectDebitEnum.RemovedCard, LoadInformation).Show(ChildFragmentManager);
                        }, OnRequestFailure));
                    })
                    .Show(ChildFragmentManager);
            }
        }
    }
}
