/*
 * Shows the details of one gift card from the history as a bottom-sheet dialog. OnCreateView
 * inflates the layout once. It then fills each label from a string property of the
 * VASGiftCardViewModel and each value from that view model's SelectedGiftCardItem. The card's
 * header image is loaded from its image URL with FFImageLoading. The values are assigned only in
 * OnCreateView and nothing in this class updates them afterwards, so the bottom button's single
 * job is to dismiss the sheet.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.ViewModels.AfterSales;
using System;
using System.IO.IsolatedStorage;
using System.Runtime.CompilerServices;


namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The generic argument fixes the type of ViewModel, which supplies both the label strings and
    /// the selected item shown here.
    /// </summary>
    public class VASGiftHistoryDetailsBottomSheet : Base.BottomSheetDialog<VASGiftCardViewModel>
    {
        #region UI references
        private Button HistoryDetailsBottomBtn;
        private ProgressBar HistoryDetailsProgressBar;
        private ImageView HistoryDetailsHeaderImage;
        private TextView ActiviationCodeLabel;
        private TextView ActiviationCodeValue;
        private TextView ValidToLabel;
        private TextView ValidToValue;
        private TextView SerialValue;
        private TextView SerialLabel;
        private TextView ValueLabel;
        private TextView ValueValue;
        private TextView RegionLabel;
        private TextView RegionValue;
        private TextView GiftCardLabel;
        private TextView GiftCardValue;
        private TextView PurchasedOnLable;
        private TextView PurchasedOnValue;
        #endregion
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Set in OnCreate so that StyleNormal with DialogStyle is already in place when the
            // dialog and its view are built.
            SetStyle(StyleNormal, Resource.Style.DialogStyle);

        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the inflated view is returned to the caller, which
            // attaches it to the dialog itself.
            View view = inflater.Inflate(Resource.Layout.vas_gift_history_details, container, false);

            PurchasedOnLable = view.FindViewById<TextView>(Resource.Id.PurchasedOnLabel);
            PurchasedOnValue = view.FindViewById<TextView>(Resource.Id.PurchasedOnValue);

            ActiviationCodeLabel = view.FindViewById<TextView>(Resource.Id.ActiviationCodeLabel);
            ActiviationCodeValue = view.FindViewById<TextView>(Resource.Id.ActiviationCodeValue);

            ValidToLabel = view.FindViewById<TextView>(Resource.Id.ValidToLabel);
            ValidToValue = view.FindViewById<TextView>(Resource.Id.ValidToValue);

            SerialLabel = view.FindViewById<TextView>(Resource.Id.SerialLabel);
            SerialValue = view.FindViewById<TextView>(Resource.Id.SerialValue);

            ValueLabel = view.FindViewById<TextView>(Resource.Id.ValueLabel);
            ValueValue = view.FindViewById<TextView>(Resource.Id.ValueValue);

            RegionLabel = view.FindViewById<TextView>(Resource.Id.RegionLabel);
            RegionValue = view.FindViewById<TextView>(Resource.Id.RegionValue);

            GiftCardLabel = view.FindViewById<TextView>(Resource.Id.GiftCardLabel);
            GiftCardValue = view.FindViewById<TextView>(Resource.Id.GiftCardValue);

            HistoryDetailsProgressBar = view.FindViewById<ProgressBar>(Resource.Id.HistoryDetailsProgressBar);
            HistoryDetailsHeaderImage = view.FindViewById<ImageView>(Resource.Id.HistoryDetailsHeaderImage);
            HistoryDetailsBottomBtn = view.FindViewById<Button>(Resource.Id.HistoryDetailsBottomBtn);

            // ViewModel and its SelectedGiftCardItem must both be set before the view is created.
            // Every value below is read from them without a null check, and only Region is tested
            // for null.
            HistoryDetailsBottomBtn.Text = ViewModel.BackButtonText;
            HistoryDetailsBottomBtn.Click += OkBtn_Click;

            ActiviationCodeLabel.Text = ViewModel.ActiviationCodeLabel;
            // The activation code row shows SerialCode, while the serial row below shows SerialId,
            // which is a different field of the same item.
            ActiviationCodeValue.Text = ViewModel.SelectedGiftCardItem.SerialCode;

            ValidToLabel.Text = ViewModel.ValidToLabel;
            ValidToValue.Text = ViewModel.SelectedGiftCardItem.ValidUpto;

            SerialLabel.Text = ViewModel.SerialLabel;
            SerialValue.Text = ViewModel.SelectedGiftCardItem.SerialId;

            ValueLabel.Text = ViewModel.ValueLabel;
            ValueValue.Text = ViewModel.SelectedGiftCardItem.Amount;

            PurchasedOnLable.Text = ViewModel.PurchasedOnLabel;
            PurchasedOnValue.Text = ViewModel.SelectedGiftCardItem.OrderDate;

            // The region row appears only when Region has text. For null or "", both the label and
            // the value become Gone and the row takes no space. A region of only spaces, such as "
            // ", counts as present and is shown.
            if (ViewModel.SelectedGiftCardItem.Region != null
                && ViewModel.SelectedGiftCardItem.Region != string.Empty)
            {
                RegionLabel.Text = ViewModel.RegionLabel;
                RegionValue.Text = ViewModel.SelectedGiftCardItem.Region;
                RegionLabel.Visibility = ViewStates.Visible;
                RegionValue.Visibility = ViewStates.Visible;
            }
            else
            {
                RegionLabel.Visibility = ViewStates.Gone;
                RegionValue.Visibility = ViewStates.Gone;
            }

            GiftCardLabel.Text = ViewModel.GiftCardLabel;
            GiftCardValue.Text = ViewModel.SelectedGiftCardItem.CardName;

            // FFImageLoading fetches CardImage in the background, so this method returns before
            // the header image is filled in.
            ImageService.Instance.LoadUrl(ViewModel.SelectedGiftCardItem.CardImage)
                .Into(HistoryDetailsHeaderImage);

            return view;
        }

        /// <summary>
        /// Handles the bottom button, whose text is BackButtonText, and only closes the sheet.
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            Dismiss();
        }

        /// <summary>
        /// Both SetBindings and Clean only defer to the base class; this sheet adds no bindings or
        /// cleanup of its own.
        /// </summary>
        protected override void SetBindings()
        {
            base.SetBindings();
        }

        public override void Clean()
        {
            base.Clean();
        }
    }
}
