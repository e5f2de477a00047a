using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.BottomSheet;
using Selfcare.Droid.Components;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Sheet of one donation service: its details, how often to give (the service's subscription
    /// types) and how much. Donate hands amount and type to the listener and asks it to check the
    /// balance; a subscribed service can also be cancelled here.
    /// </summary>
    public class VASDonationSubFragment : BottomSheetDialogFragment
    {
        /// <summary>
        /// The screen that runs the donation.
        /// </summary>
        public interface ButtonClickListener
        {
            void SubscriptionConfirmation(VASServices VASService);
            void SetCurrentSubscriptionAndDonationAmount(double amount, string subscriptionType);
            Task GetPrepaidNumberDetails();
            Task UnSubscribeToVasDonationServices(VASServices vASServices);
        }

        /// <summary>
        /// The donation screen that opened the sheet; it answers when no listener was set.
        /// </summary>
        public VASDonationActivity vasDonationtActivity;

        ButtonClickListener buttonClickListener;
        VASServices vasService;
        readonly List<(RadioButton button, string type)> typeButtons = new List<(RadioButton, string)>();
        RoundedCornersEditText amountEditText;

        ButtonClickListener Listener => buttonClickListener ?? vasDonationtActivity;

        public void InitializeListener(ButtonClickListener listener)
        {
            buttonClickListener = listener;
        }

        public void SetVASService(VASServices service)
        {
            vasService = service;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.vas_donation_sub_fragment, container, false);
            rootView.FindViewById<OoImageView>(Resource.Id.vas_sub_cover_image).ImageUrl = vasService.coverImage;
            rootView.FindViewById<TextView>(Resource.Id.vas_sub_title).Text = vasService.title ?? vasService.name;
            rootView.FindViewById<TextView>(Resource.Id.vas_sub_details).Text = vasService.details;

            // One choice per subscription type of the service; the current one (or the first) is
            // checked.
            var typesLayout = rootView.FindViewById<LinearLayout>(Resource.Id.vas_sub_types);
            foreach (var type in vasService.subscriptionType ?? new Dictionary<string, string>())
            {
                var button = new RadioButton(Context) { Text = type.Value };
                button.Click += (sender, e) => SelectType(type.Key);
                typeButtons.Add((button, type.Key));
                typesLayout.AddView(button);
            }
            SelectType(vasService.currentSubscriptionType ?? typeButtons.Select(t => t.type).FirstOrDefault());

            amountEditText = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.vas_sub_amount);
            amountEditText.Text = vasService.price;
            var donateButton = rootView.FindViewById<Button>(Resource.Id.vas_sub_donate_button);
            donateButton.Text = vasService.buttonText ?? donateButton.Text;
            donateButton.Click += OnDonateClicked;

            var unsubscribeButton = rootView.FindViewById<Button>(Resource.Id.vas_sub_unsubscribe_button);
            unsubscribeButton.Visibility = vasService.isSubscribed ? ViewStates.Visible : ViewStates.Gone;
            unsubscribeButton.Click += OnUnsubscribeClicked;
            return rootView;
        }

        string SelectedType => typeButtons.FirstOrDefault(t => t.button.Checked).type;

        void SelectType(string type)
        {
            foreach (var (button, buttonType) in typeButtons)
                button.Checked = buttonType == type;
        }

        async void OnDonateClicked(object sender, EventArgs e)
        {
            if (!double.TryParse(amountEditText.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) || amount <= 0)
            {
                ErrorDialogFragment.NewInstance(Resource.String.enter_valid_amount).Show(ChildFragmentManager);
                return;
            }
            var listener = Listener;
            Dismiss();
            listener.SubscriptionConfirmation(vasService);
            listener.SetCurrentSubscriptionAndDonationAmount(amount, SelectedType);
            await listener.GetPrepaidNumberDetails();
        }

        async void OnUnsubscribeClicked(object sender, EventArgs e)
        {
            var listener = Listener;
            Dismiss();
            await listener.UnSubscribeToVasDonationServices(vasService);
        }
    }
}
