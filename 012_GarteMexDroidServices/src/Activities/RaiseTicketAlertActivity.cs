using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid;
using GarteMex.Droid.Services.Converters;
using GarteMex.Droid.Services.CymevikDialogs.B2B;
using GarteMex.Droid.Services.CymevikWidgets;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.ViewModels.B2B.Order;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Raises a ticket for an order's failed numbers: the user writes a reason, may attach one
    /// file, and submits; all of it is RaiseTicketAlertViewModel's, which the caller fills with the
    /// order number and the failed numbers before showing the pop-up.
    /// </summary>
    public class RaiseTicketAlertActivity : B2BBaseDialog
    {
        const string CLICK_EVENT = "Click";
        readonly List<Binding> _bindings = new List<Binding>();

        public RaiseTicketAlertActivity(Context context) : base(context, Resource.Layout.raise_ticket_alert_dialog)
        {
        }

        public RaiseTicketAlertViewModel ViewModel => SimpleIoc.Default.GetInstance<RaiseTicketAlertViewModel>();

        TextView TitleLabel => FindViewById<TextView>(Resource.Id.raise_ticket_title);
        TextView ReasonLabel => FindViewById<TextView>(Resource.Id.raise_ticket_reason_label);
        EditText ReasonField => FindViewById<EditText>(Resource.Id.raise_ticket_reason);
        TextView AttachButton => FindViewById<TextView>(Resource.Id.raise_ticket_attach);
        LinearLayout AttachmentLayout => FindViewById<LinearLayout>(Resource.Id.raise_ticket_attachment_layout);
        TextView AttachmentName => FindViewById<TextView>(Resource.Id.raise_ticket_attachment_name);
        ImageView ClearAttachmentButton => FindViewById<ImageView>(Resource.Id.raise_ticket_attachment_clear);
        OoButton SubmitButton => FindViewById<OoButton>(Resource.Id.raise_ticket_submit);
        View LoadingLayer => FindViewById(Resource.Id.raise_ticket_loading);

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            await ViewModel.LoadDataAsync();

            _bindings.Add(this.SetBinding(() => ViewModel.RaiseATicketTextLabel, () => TitleLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ReasonTextLabel, () => ReasonLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ReasonText, () => ReasonField.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.AttachmentScreenshotTextLabel, () => AttachButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsDocumentsVisible, () => AttachmentLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.AttachmentDocs, () => AttachmentName.Text).ConvertSourceToTarget(FirstFileName));
            _bindings.Add(this.SetBinding(() => ViewModel.SubmitButtonLabel, () => SubmitButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsLoading, () => LoadingLayer.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            AttachButton.SetCommand(CLICK_EVENT, ViewModel.SelectAttachmentCommand);
            ClearAttachmentButton.SetCommand(CLICK_EVENT, ViewModel.ClearAttachmentCommand);
            SubmitButton.SetCommand(CLICK_EVENT, ViewModel.SubmitButtonCommand);
        }

        static string FirstFileName(FastObservableCollection<AttachmentViewModel> docs) => docs?.FirstOrDefault()?.FileName;

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            foreach (var binding in _bindings)
                binding.Detach();
            _bindings.Clear();
        }
    }
}
