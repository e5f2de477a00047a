using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.Droid.Components;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.ViewModels.AfterSales;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid
{
    /// <summary>
    /// Card tab of the quick payment: the number or account to pay for, typed or taken from the
    /// recent recipients, and Proceed, which checks it and opens its payment. Bound to the
    /// QuickPaymentViewModel registered in SimpleIoc.
    /// </summary>
    public class QuickPaymentCreditCardFragment : Fragment
    {
        readonly List<Binding> _bindings = new List<Binding>();
        QuickPaymentViewModel _viewModel;

        TextView titleLabel;
        TextView descriptionLabel;
        RoundedCornersEditText numberEditText;
        LinearLayout recentSection;
        TextView recentLabel;
        RecyclerView recentList;
        RoundedCornersButton proceedButton;

        public QuickPaymentViewModel ViewModel => _viewModel ?? (_viewModel = SimpleIoc.Default.GetInstance<QuickPaymentViewModel>());

        public static QuickPaymentCreditCardFragment NewInstance()
        {
            return new QuickPaymentCreditCardFragment();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_quick_payment_credit_card, container, false);
            titleLabel = rootView.FindViewById<TextView>(Resource.Id.quick_payment_title);
            descriptionLabel = rootView.FindViewById<TextView>(Resource.Id.quick_payment_description);
            numberEditText = rootView.FindViewById<RoundedCornersEditText>(Resource.Id.quick_payment_number);
            recentSection = rootView.FindViewById<LinearLayout>(Resource.Id.quick_payment_recent_section);
            recentLabel = rootView.FindViewById<TextView>(Resource.Id.quick_payment_recent_label);
            recentList = rootView.FindViewById<RecyclerView>(Resource.Id.quick_payment_recent_list);
            proceedButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.quick_payment_proceed_button);
            ViewModel.AddFormField(QuickPaymentViewModel.QuickPaymentViewModelFieldKey.MSISDNAccountNo, numberEditText);

            recentList.SetLayoutManager(new LinearLayoutManager(Activity));
            recentList.SetAdapter(ViewModel.QPRecentReceipientsList.GetRecyclerAdapter<QPRecentReceipients, CachingViewHolder>(BindRecentViewHolder, CreateRecentViewHolder));
            return rootView;
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            _bindings.Add(this.SetBinding(() => ViewModel.QPTitleText, () => titleLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.QPDescriptionText, () => descriptionLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.QPRecentRecipientsText, () => recentLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonLabel, () => proceedButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.QPMobileORAccountNumberEditText, () => numberEditText.Text, BindingMode.TwoWay));
            // The flag is set when there are recipients to show.
            _bindings.Add(this.SetBinding(() => ViewModel.ISToHideQPRecentRecipientsLinearLayout, () => recentSection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            proceedButton.SetCommand("Click", ViewModel.ProccedButtonCommand);
            await ViewModel.LoadDataAsync();
        }

        CachingViewHolder CreateRecentViewHolder(ViewGroup parent, int viewType)
        {
            return new QuickPaymentRecentContactsViewHolder(LayoutInflater.Inflate(Resource.Layout.quick_payment_recent_contact_row, parent, false));
        }

        /// <summary>
        /// A tap on a recipient puts its number in the field.
        /// </summary>
        void BindRecentViewHolder(CachingViewHolder holder, QPRecentReceipients recipient, int position)
        {
            var row = (QuickPaymentRecentContactsViewHolder)holder;
            row.SetHolder(holder, recipient, position);
            row.SetClick(row.ItemView, (sender, e) => ViewModel.QPMobileORAccountNumberEditText = recipient.qpRecentReceipientNumber);
        }

        public override void OnDestroyView()
        {
            foreach (var binding in _bindings)
                binding.Detach();
            _bindings.Clear();
            base.OnDestroyView();
        }
    }
}
