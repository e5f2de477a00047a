using System;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers.Droid.Services;

namespace GarteMex.Droid.Services.CymevikViewHolders
{
    /// <summary>
    /// Row of the payment method list: radio icon, name, extra information and a code field (shown
    /// for vouchers). A tap on the row or on the radio icon raises OnRadioButtonClicked with the
    /// holder as sender.
    /// </summary>
    public class PaymentMethodDialogViewHolder : CachingViewHolder, ICymevikViewHolders
    {
        public event EventHandler OnRadioButtonClicked;

        public PaymentMethodDialogViewHolder(View itemView) : base(itemView)
        {
            Name = itemView.FindViewById<TextView>(Resource.Id.payment_method_name);
            Info = itemView.FindViewById<TextView>(Resource.Id.payment_method_info);
            Code = itemView.FindViewById<EditText>(Resource.Id.payment_method_code);
            RadioButton = itemView.FindViewById<ImageView>(Resource.Id.payment_method_radio_button);

            itemView.Click += RadioButtonClicked;
            RadioButton.Click += RadioButtonClicked;
        }

        public TextView Name { get; }
        public TextView Info { get; }
        public EditText Code { get; }
        public ImageView RadioButton { get; }

        void RadioButtonClicked(object sender, EventArgs e) => OnRadioButtonClicked?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Drops the code field's binding and the click subscribers, so the recycled row starts bare.
        /// </summary>
        public void Clean()
        {
            DeleteBinding(Code.Text);
            OnRadioButtonClicked = null;
        }
    }
}
