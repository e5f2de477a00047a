/*
 * Shows a bottom sheet that lists saved payment cards, lets the user pick one, and starts a card
 * payment for the view model's amount. OnCreateView inflates the layout, builds the recycler from
 * ViewModel.SavedCardsList and disables the pay button. BindViewHolder dims expired cards and,
 * through SelectAvaliableCard, selects the first bound card that is not expired. The chosen card's
 * id is kept in ViewModel.SelectedPaymentTokenData, and onViewClick enables the pay button.
 * mSelectedItem and ISAvaliableCardSelected are shared by the bind code and both click handlers,
 * so they hold the selection across rebinds.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using System;
using System.Collections.Generic;
using System.Text;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Java.Lang;
using Android.App;
using Newtonsoft.Json.Linq;
using static Android.App.Notification;
using Newtonsoft.Json;
using Selfcare.Droid.Activities.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.ViewModels.Base;
using GarteMex.Droid;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL;
using Selfcare.Droid.Converters;

namespace Selfcare.Droid
{
    /// <summary>
    /// Implements SavedCardsAdapter.ViewClickListener through onViewClick, which the row handlers
    /// and SelectAvaliableCard call directly.
    /// </summary>
    public class ASSavedCardBottomSheet : BottomSheetDialog<ASSavedCardBottomSheetViewModel>, SavedCardsAdapter.ViewClickListener
    {
        protected ObservableRecyclerAdapter<PaymentTokenData, CachingViewHolder> ObservableRecycler;
        View rootView;
        RecyclerView saved_Cards_RecyclerView;

        private Button _save_card_pay_button;
        private TextView _save_card_use_another_card_button;
        private TextView _save_card_amount_label;
        private TextView _save_card_pay_label;
        /// <summary>
        /// Adapter position of the checked card. On every rebind after the first selection,
        /// SelectAvaliableCard checks a row's radio button only if its position equals this value.
        /// </summary>
        public int mSelectedItem = 0;
        /// <summary>
        /// Turns true the first time a selectable card is bound and selected. After that, binding
        /// no longer chooses a card and only mirrors mSelectedItem.
        /// </summary>
        private bool ISAvaliableCardSelected = false;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate so the SheetDialog style is in place before the dialog is built.
            SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.SheetDialog);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }
        protected override void SetBindings()
        {
            base.SetBindings();
        }

        protected void InitRecycler()
        {
            // Uses the view model's list directly as the adapter source, with this class's create
            // and bind callbacks. OnCreateView must assign saved_Cards_RecyclerView before calling
            // this.
            ObservableRecycler = ((IList<PaymentTokenData>)ViewModel.SavedCardsList).GetRecyclerAdapter(BindViewHolder, CreateViewHolder);
            LinearLayoutManager linearLayoutManager = new LinearLayoutManager(Context ,LinearLayoutManager.Vertical, false);
            saved_Cards_RecyclerView.SetLayoutManager(linearLayoutManager);
            saved_Cards_RecyclerView.HasFixedSize = false;
            saved_Cards_RecyclerView.SetAdapter(ObservableRecycler);
        }
        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            // The row is inflated without attaching it to parent, because RecyclerView attaches
            // rows itself.
            return new SavedCardsListViewHolder(LayoutInflater.Inflate(Resource.Layout.saved_cards_list_item, parent, false));

        }
        protected void BindViewHolder(CachingViewHolder holder, PaymentTokenData paymentTokenData, int position)
        {
            SavedCardsListViewHolder item = holder as SavedCardsListViewHolder;
            item.SetHolder(holder, paymentTokenData, position);
            PaymentTokenData savedCard = paymentTokenData;

            if (savedCard.cardExpiryField != null && savedCard.cardExpiryField != "")
            {
                DateTime now = DateTime.Now;
                int year = Int32.Parse(savedCard.cardExpiryField?.Substring(savedCard.cardExpiryField.Length - 4));
                int month = Int32.Parse(savedCard.cardExpiryField?.Substring(0, 2));

                // A card is valid if its year is later than the current one, or if its year is not
                // earlier and its month is not before the current month. For example, month 8 of
                // the current year passes while the current month is 8 or less.
                if ((now.Year <= year && now.Month <= month) || now.Year < year)
                {
                    item.ItemView.Enabled = true;
                    item.Select_RadioButton_Saved_Card.Enabled = true;
                    item.Select_RadioButton_Saved_Card.Alpha = 1;
                    item.Card_type_img_Saved_Card.Alpha = 1;
                    item.Card_number_Saved_Card.Alpha = 1;
                    item.Card_Expiry_Saved_Card.SetTextColor(ColorConverter.Convert("#221E20"));
                    // Only valid rows can be auto-selected. Expired rows in the else branch never
                    // reach SelectAvaliableCard.
                    SelectAvaliableCard(holder, position);
                }
                else
                {
                    // Expired rows are disabled and set to half alpha, and their expiry text turns
                    // red, so they cannot be clicked.
                    item.ItemView.Enabled = false;
                    item.Select_RadioButton_Saved_Card.Enabled = false;
                    item.Select_RadioButton_Saved_Card.Alpha = 0.5f;
                    item.Card_type_img_Saved_Card.Alpha = 0.5f;
                    item.Card_number_Saved_Card.Alpha = 0.5f;
                    item.Card_Expiry_Saved_Card.SetTextColor(ColorConverter.Convert("#ED1C24"));
                }
                item.Card_Expiry_Saved_Card.Text = string.Format(item.ItemView.Context.GetString(Resource.String.card_expiry), (savedCard.cardExpiryField?.Substring(0, 2) + "/" + savedCard.cardExpiryField?.Substring(savedCard.cardExpiryField.Length - 2)));
            }
            else
            {
                // A card with no expiry counts as selectable.
                item.Card_Expiry_Saved_Card.Text = "";
                SelectAvaliableCard(holder, position);
            }
            // Both branches take the last four characters, so a card number with fewer than four
            // characters throws here. In Arabic the mask goes after the digits, to suit
            // right-to-left reading.
            if (Language.BestMatch == BL.Enum.Language.ARABIC)
                item.Card_number_Saved_Card.Text = savedCard.cardNumberField?.Substring(savedCard.cardNumberField.Length - 4) + " ****";

            else
                item.Card_number_Saved_Card.Text = "**** " + savedCard.cardNumberField?.Substring(savedCard.cardNumberField.Length - 4);


            // Wallet entries replace the masked text with the full number field.
            if (savedCard.cardTypeField == "wallet_pay")
            {
                item.Card_number_Saved_Card.Text = savedCard.cardNumberField;
            }
            // With one card the radio button is hidden, but the auto-selection above still picks
            // that card and enables Pay.
            if (ViewModel.SavedCardsList.Count == 1)
            {
                item.Select_RadioButton_Saved_Card.Visibility = ViewStates.Gone;
            }
            // Any type string not matched below, including null, gets the amex icon.
            if (savedCard.cardTypeField == "VISA")
            {
                item.Card_type_img_Saved_Card.SetImageResource(Resource.Drawable.visa);
            }
            else if (savedCard.cardTypeField == "Visa Electron")
            {
                item.Card_type_img_Saved_Card.SetImageResource(Resource.Drawable.electron);
            }
            else if (savedCard.cardTypeField == "Master Card" || savedCard.cardTypeField == "MASTER")
            {
                item.Card_type_img_Saved_Card.SetImageResource(Resource.Drawable.master_card);
            }
            else if (savedCard.cardTypeField == "wallet_pay")
            {
                item.Card_type_img_Saved_Card.SetImageResource(Resource.Drawable.wallet_pay_icon_payment);
            }
            else
            {
                item.Card_type_img_Saved_Card.SetImageResource(Resource.Drawable.amex);
            }
            // The HasOnClickListeners check stops recycled holders from stacking handlers. The
            // handler reads holder.AdapterPosition at click time instead of the bound position, so
            // it stays right after the holder is reused.
            if (!item.Select_RadioButton_Saved_Card.HasOnClickListeners)
                item.Select_RadioButton_Saved_Card.Click += (sender, e) =>
                {
                    mSelectedItem = holder.AdapterPosition;
                    if (mSelectedItem != RecyclerView.NoPosition)
                    {
                        ViewModel.SelectedPaymentTokenData = ViewModel.SavedCardsList[mSelectedItem].idField;
                        onViewClick(ViewModel.SavedCardsList[mSelectedItem]);
                    }
                    // Rebinding every row lets SelectAvaliableCard uncheck the old radio button
                    // and check the one at mSelectedItem.
                    ObservableRecycler.NotifyDataSetChanged();
                };
            if (!item.ItemView.HasOnClickListeners)
                item.ItemView.Click += (sender, e) =>
                {
                    // Does the same as the radio button handler, so tapping anywhere on an enabled
                    // row selects it.
                    mSelectedItem = holder.AdapterPosition;
                    if (mSelectedItem != RecyclerView.NoPosition)
                    {
                        ViewModel.SelectedPaymentTokenData = ViewModel.SavedCardsList[holder.AdapterPosition].idField;
                        onViewClick(ViewModel.SavedCardsList[holder.AdapterPosition]);
                    }
                    ObservableRecycler.NotifyDataSetChanged();
                };
        }

        /// <summary>
        /// On the first call it checks the row, stores its id as the payment token, enables Pay and
        /// records the position. On later calls it only sets the row's checked state from
        /// mSelectedItem.
        /// </summary>
        void SelectAvaliableCard(RecyclerView.ViewHolder holder, int position)
        {
            SavedCardsListViewHolder item = holder as SavedCardsListViewHolder;
            if (ISAvaliableCardSelected == false)
            {
                item.Select_RadioButton_Saved_Card.Checked = true;
                ViewModel.SelectedPaymentTokenData = ViewModel.SavedCardsList[position].idField;
                onViewClick(ViewModel.SavedCardsList[position]);
                mSelectedItem = position;
                ISAvaliableCardSelected = true;
            }
            else
                item.Select_RadioButton_Saved_Card.Checked = position == mSelectedItem;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.as_bank_card_payment_item, container, false);

            saved_Cards_RecyclerView = rootView.FindViewById<RecyclerView>(Resource.Id.card_payment_recyclerView);
            // onViewClick uses _save_card_pay_button, which is assigned further down. This works
            // because RecyclerView binds rows during layout, after this method returns.
            InitRecycler();

            _save_card_pay_label = rootView.FindViewById<TextView>(Resource.Id.save_card_pay_label);

            _save_card_amount_label = rootView.FindViewById<TextView>(Resource.Id.save_card_amount_label);
            // In Arabic the amount is shown before the currency text; in other languages it is
            // shown after.
            if (Language.BestMatch == BL.Enum.Language.ARABIC)
                _save_card_amount_label.Text = ViewModel.Amount.ToString() + " " + GetString(Resource.String.VFCurrency);
            else
                _save_card_amount_label.Text = GetString(Resource.String.VFCurrency) + " " + ViewModel.Amount.ToString();

            _save_card_pay_button = rootView.FindViewById<Button>(Resource.Id.save_card_pay_button);
            _save_card_pay_button.Click += PayWithButtonAction;
            // Pay stays disabled and dimmed until onViewClick receives a card.
            _save_card_pay_button.Enabled = false;
            _save_card_pay_button.Alpha =  0.5f;


            _save_card_use_another_card_button = rootView.FindViewById<TextView>(Resource.Id.save_card_use_another_card_button);
            _save_card_use_another_card_button.Click += UseAnotherCardButtonAction;

            return rootView;
        }


        void PayWithButtonAction(object sender, System.EventArgs e)
        {
            // Sends the token last set by auto-selection or by a row tap.
            ViewModel.StartPaymentForCreditAndDebitCard(ViewModel.Amount, ViewModel.SelectedPaymentTokenData);
        }

        void UseAnotherCardButtonAction(object sender, System.EventArgs e)
        {
            // Clearing the token first means the payment starts with an empty token, so no saved
            // card is used.
            ViewModel.SelectedPaymentTokenData = string.Empty;
            ViewModel.StartPaymentForCreditAndDebitCard(ViewModel.Amount, ViewModel.SelectedPaymentTokenData);
        }

        public void onViewClick(PaymentTokenData savedCard)
        {
            // A null card disables Pay again. Any other card enables it, whatever its expiry.
            if (savedCard == null)
            {
                _save_card_pay_button.Enabled = false;
                _save_card_pay_button.Alpha = 0.5f;
            }
            else
            {
                _save_card_pay_button.Enabled = true;
                _save_card_pay_button.Alpha = 1f;
            }
        }
    }
}
