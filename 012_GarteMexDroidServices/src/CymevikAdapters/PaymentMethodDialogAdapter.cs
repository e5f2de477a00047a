/*
 * Shows a list of payment options where only one can be selected, with a voucher code field that
 * appears only on voucher options. OnBindViewHolder draws each row from its OoPaymentMethodElement
 * and ties the code field to that element's VoucherCode through a two-way binding. A radio-button
 * tap sets the selection on the shared paymentOptions list, reports the index through the optional
 * callback, and redraws every row. The list is held by reference, so the caller sees the
 * IsSelected and VoucherCode values the adapter writes.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GarteMex.Droid.Services.CymevikViewHolders;
using Selfcare.PCL.CymevikWidgetsElements;

namespace GarteMex.Droid.Services.CymevikAdapters
{
    public class PaymentMethodDialogAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        Context context;

        List<OoPaymentMethodElement> paymentOptions;
        string _voucherHintText;

        /// <summary>
        /// Optional; it gets the list index of the option the user just chose.
        /// </summary>
        System.Action<int> _paymentClicked;

        public PaymentMethodDialogAdapter(Context context, List<OoPaymentMethodElement> paymentOptions, System.Action<int> paymentClicked = null, string voucherHintText = "")
        {
            this.context = context;
            this.paymentOptions = paymentOptions;
            this._voucherHintText = voucherHintText;
            this._paymentClicked = paymentClicked;
        }

        public override int ItemCount
        {
            get { return paymentOptions.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.oo_payment_method_dialog_services_view_holder, parent, false);
            return new PaymentMethodDialogViewHolder(itemView);
        }


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var itemHolder = holder as PaymentMethodDialogViewHolder;

            itemHolder.Name.Text = paymentOptions[position].Name;
            itemHolder.Info.Text = paymentOptions[position].AdditionalInformation;

            // Every row binds the code field, but only voucher rows show it, with the hint text
            // given to the constructor.
            if (paymentOptions[position].PaymentOption == Selfcare.PCL.CymevikData.Enums.PaymentOptionEnum.VOUCHER)
            {
                itemHolder.Code.Visibility = ViewStates.Visible;
                itemHolder.Code.Hint = _voucherHintText;
            }
            else
            {
                itemHolder.Code.Visibility = ViewStates.Gone;
            }

            // The code field can be edited only on the selected row; unselected rows keep it
            // visible but disabled.
            if (paymentOptions[position].IsSelected)
            { 
                itemHolder.RadioButton.SetImageResource(Resource.Drawable.oo_radio_button_selected_background);
                itemHolder.Code.Enabled = true;
            }
            else 
            {
                itemHolder.RadioButton.SetImageResource(Resource.Drawable.oo_radio_button_unselected_background);
                itemHolder.Code.Enabled = false;
            }

            // Removing before adding keeps a single subscription on a holder that is bound many
            // times, because removing a handler that is not attached does nothing.
            itemHolder.OnRadioButtonClicked -= RadioButtonEventHandler;
            itemHolder.OnRadioButtonClicked += RadioButtonEventHandler;

            // The old binding saved on this holder is dropped before a new one is made, so a
            // reused holder is not tied to two options at once.
            itemHolder.DeleteBinding(itemHolder.Code.Text);
            var bind1 = new Binding<string, string>(
                paymentOptions[position],
                () => paymentOptions[position].VoucherCode,
                itemHolder.Code,
                () => itemHolder.Code.Text,
                BindingMode.TwoWay,
                null,
                null);
            itemHolder.SaveBinding(itemHolder.Code.Text, bind1);
        }

        void RadioButtonEventHandler(object sender, EventArgs e)
        {
            // The sender's current adapter position gives the tapped option's index in
            // paymentOptions.
            int selectedPosition = ((PaymentMethodDialogViewHolder)sender).AdapterPosition;

            // Clearing every flag and then setting one leaves exactly one option selected. For
            // example, with three options and row 2 tapped, options 0 and 1 become false, option 2
            // becomes true, and the callback gets 2.
            paymentOptions.ForEach((option) =>
            {
                option.IsSelected = false;
            });

            paymentOptions[selectedPosition].IsSelected = true;

            _paymentClicked?.Invoke(selectedPosition);

            // Every row is redrawn, so the old and new rows both update their radio image and the
            // enabled state of their code field.
            NotifyDataSetChanged();
        }

        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            base.OnViewRecycled(holder);
            // Only holders of this type get Clean; any other holder is just passed to the base
            // method.
            if (holder is PaymentMethodDialogViewHolder)
            {
                ((PaymentMethodDialogViewHolder)holder).Clean();
            }
        }
    }

}
