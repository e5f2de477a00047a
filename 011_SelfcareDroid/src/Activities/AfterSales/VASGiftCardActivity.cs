using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.Utils;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The gift card page (page key VASGiftCard): the gift card groups, and the purchase history tab whose cards open
    /// their details sheet. A chosen group opens the gift card details; opened for a claim, the page goes there as soon
    /// as the groups are loaded.
    /// </summary>
    [Android.App.Activity(Label = "VASGiftCardActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VASGiftCardActivity : BaseVASEntertainmentActivity<VASGiftCardViewModel>
    {
        bool claimFlow;
        Button giftCardTab, historyTab, noDataButton;
        TextView historyCount, noDataTitle;
        RecyclerView historyRecycler;
        ObservableRecyclerAdapter<VASGroups, CachingViewHolder> groupsAdapter;
        ObservableRecyclerAdapter<Matrixx20VASGiftCardListResponse, CachingViewHolder> historyAdapter;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            claimFlow = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<string>(Intent) == Globals.ShahryClaim;
            base.BaseBindingSetContentViewAndLayout();
            var tabs = LayoutInflater.Inflate(Resource.Layout.vas_gift_card_tabs, (ViewGroup)VASEntertainmentRecyclerview.Parent, false);
            ((ViewGroup)VASEntertainmentRecyclerview.Parent).AddView(tabs, 1);
            giftCardTab = tabs.FindViewById<Button>(Resource.Id.gift_card_tab_button);
            historyTab = tabs.FindViewById<Button>(Resource.Id.gift_card_history_tab_button);
            historyCount = tabs.FindViewById<TextView>(Resource.Id.gift_card_history_count);
            noDataTitle = tabs.FindViewById<TextView>(Resource.Id.gift_card_no_data_title);
            noDataButton = tabs.FindViewById<Button>(Resource.Id.gift_card_no_data_button);
            historyRecycler = tabs.FindViewById<RecyclerView>(Resource.Id.gift_card_history_recyclerview);
            historyRecycler.SetLayoutManager(new LinearLayoutManager(this));
            historyAdapter = ViewModel.GiftCardsHistoryList.GetRecyclerAdapter(
                (CachingViewHolder holder, Matrixx20VASGiftCardListResponse card, int position) => ((VASGiftCardHistoryViewHolder)holder).SetHolder(holder, card, position),
                (parent, viewType) => new VASGiftCardHistoryViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_gift_card, parent, false)),
                (position, view, oldPosition, oldView) => ShowHistoryDetails(ViewModel.GiftCardsHistoryList[position]));
            historyRecycler.SetAdapter(historyAdapter);
        }

        protected override void InitRecycler()
        {
            base.InitRecycler();
            groupsAdapter = ViewModel.VASGroupsList.GetRecyclerAdapter(
                (CachingViewHolder holder, VASGroups group, int position) => ((VASGiftCardViewHolder)holder).SetHolder(holder, group, position),
                (parent, viewType) => new VASGiftCardViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_gift_card, parent, false)),
                (position, view, oldPosition, oldView) => ChooseGroup(ViewModel.VASGroupsList[position]));
            VASEntertainmentRecyclerview.SetAdapter(groupsAdapter);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.GiftCardBtnText, () => giftCardTab.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.GiftCardHistoryBtnText, () => historyTab.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.GiftCardDataSelectionLabelText, () => historyCount.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.NoDataTitle, () => noDataTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.NoDataBtn, () => noDataButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowGiftCardLayout, () => VASEntertainmentRecyclerview.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowHistoryLayout, () => historyRecycler.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowDateLayout, () => historyCount.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNoDataLayout, () => noDataTitle.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowNoDataLayout, () => noDataButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            giftCardTab.SetCommand(CLICK_EVENT, ViewModel.GiftCardBtnCommand);
            historyTab.SetCommand(CLICK_EVENT, ViewModel.GiftCardHistoryBtnCommand);
            noDataButton.SetCommand(CLICK_EVENT, ViewModel.NoDataBtnCommand);
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<string>(this, VASGiftCardViewModel.VASGiftCardViewModelMessengerKeys.RedirectGiftCard, GroupsLoaded);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<string>(this, VASGiftCardViewModel.VASGiftCardViewModelMessengerKeys.RedirectGiftCard, GroupsLoaded);
        }

        void GroupsLoaded(string _)
        {
            if (claimFlow)
            {
                claimFlow = false;
                ViewModel.pushVasDetailsForShahryClaim();
            }
        }

        void ChooseGroup(VASGroups group)
        {
            SimpleIoc.Default.GetInstance<VASGiftCardDetailsViewModel>().VASGroupsList = group;
            NavigationService.NavigateTo(ViewModelLocator.VASGiftCardDetails);
        }

        void ShowHistoryDetails(Matrixx20VASGiftCardListResponse card)
        {
            ViewModel.SelectedGiftCardItem = card;
            new VASGiftHistoryDetailsBottomSheet().Show(SupportFragmentManager, nameof(VASGiftHistoryDetailsBottomSheet));
        }
    }
}
