using System.Globalization;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Dialogs
{
    /// <summary>
    /// Sheet that pays the view model's amount with a saved card (the first is chosen) or a new one,
    /// optionally using the credit balance first. The screen that opens it fills the view model's
    /// cards, amount and flow type before Show.
    /// </summary>
    public class GenericPaymentCardsBottomSheet : BottomSheetDialog<GenericPaymentCardsViewModel>
    {
        TextView titleLabel;
        TextView amountLabel;
        LinearLayout balanceSection;
        TextView balanceHeader;
        CheckBox useCreditBalance;
        RecyclerView cardsList;
        Button proceedButton;
        Button cancelButton;
        ObservableRecyclerAdapter<cards, CachingViewHolder> cardsAdapter;
        int selectedCard;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNormal, Resource.Style.SheetDialog);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.generic_payment_cards_sheet, container, false);
            titleLabel = rootView.FindViewById<TextView>(Resource.Id.generic_payment_title);
            amountLabel = rootView.FindViewById<TextView>(Resource.Id.generic_payment_amount);
            balanceSection = rootView.FindViewById<LinearLayout>(Resource.Id.generic_payment_balance_section);
            balanceHeader = rootView.FindViewById<TextView>(Resource.Id.generic_payment_balance_header);
            useCreditBalance = rootView.FindViewById<CheckBox>(Resource.Id.generic_payment_use_credit_balance);
            cardsList = rootView.FindViewById<RecyclerView>(Resource.Id.generic_payment_cards_list);
            proceedButton = rootView.FindViewById<Button>(Resource.Id.generic_payment_proceed_button);
            cancelButton = rootView.FindViewById<Button>(Resource.Id.generic_payment_cancel_button);

            selectedCard = 0;
            cardsList.SetLayoutManager(new LinearLayoutManager(Context));
            cardsAdapter = ViewModel.GenericPaymentCardsCollection.GetRecyclerAdapter<cards, CachingViewHolder>(BindCardViewHolder, CreateCardViewHolder);
            cardsList.SetAdapter(cardsAdapter);
            balanceSection.Visibility = ViewModel.GenericPaymentCards?.showBalanceSection == true ? ViewStates.Visible : ViewStates.Gone;
            useCreditBalance.Click += (sender, e) => ViewModel.SelectCreditBalance(useCreditBalance.Checked);
            proceedButton.Click += async (sender, e) =>
            {
                Dismiss();
                await ViewModel.GenericPaymentCardStartPayment(ViewModel.AmountToBePaid, ViewModel.PaymentCardsFlowType, ViewModel.GenericProductID, ViewModel.GenericPaymentCardTokenData ?? "");
            };
            cancelButton.Click += (sender, e) =>
            {
                Dismiss();
                ViewModel.CancelPaymentCommand?.Execute(null);
            };
            return rootView;
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.CreditDebitLabel, () => titleLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BalanceSectionHeaderLabel, () => balanceHeader.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ProceedTitle, () => proceedButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.CancelTitle, () => cancelButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.UseCreditBalanceChecked, () => useCreditBalance.Checked));
            _bindings.Add(this.SetBinding(() => ViewModel.AmountToBePaid, () => amountLabel.Text)
                .ConvertSourceToTarget(amount => string.Format(GetString(Resource.String.PriceCurrencyFormat), amount.ToString("0.000", CultureInfo.InvariantCulture))));
        }

        CachingViewHolder CreateCardViewHolder(ViewGroup parent, int viewType)
        {
            return new CachingViewHolder(LayoutInflater.Inflate(Resource.Layout.generic_payment_card_row, parent, false));
        }

        /// <summary>
        /// A row shows the card's last digits and expiry; the chosen row's token is the one paid
        /// with.
        /// </summary>
        void BindCardViewHolder(CachingViewHolder holder, cards card, int position)
        {
            var number = card.cardNumberField ?? "";
            holder.FindCachedViewById<TextView>(Resource.Id.row_title).Text = card.cardTypeField == "wallet_pay" ? number : "**** " + number.Substring(System.Math.Max(0, number.Length - 4));
            holder.FindCachedViewById<TextView>(Resource.Id.row_description).Text = card.GetExpiryDate();
            holder.FindCachedViewById<ImageView>(Resource.Id.row_card_type_image).SetImageResource(CardIcon(card.cardTypeField));
            var radio = holder.FindCachedViewById<RadioButton>(Resource.Id.row_radio_button);
            radio.Checked = position == selectedCard;
            if (position == selectedCard)
                ViewModel.GenericPaymentCardTokenData = card.idField;
            if (!holder.ItemView.HasOnClickListeners)
                holder.ItemView.Click += (sender, e) =>
                {
                    selectedCard = holder.AdapterPosition;
                    cardsAdapter.NotifyDataSetChanged();
                };
        }

        static int CardIcon(string cardType)
        {
            switch (cardType)
            {
                case "VISA": return Resource.Drawable.visa;
                case "Visa Electron": return Resource.Drawable.electron;
                case "Master Card":
                case "MASTER": return Resource.Drawable.master_card;
                case "wallet_pay": return Resource.Drawable.wallet_pay_icon_payment;
                default: return Resource.Drawable.amex;
            }
        }
    }
}
