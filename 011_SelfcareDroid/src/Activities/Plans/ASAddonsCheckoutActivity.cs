using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.Utils;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key ASAddonsCheckoutView: the add-ons chosen for the signed-in line, one row each with its price,
    /// their VAT and the total; the terms are taken as accepted, so confirm buys them.
    /// </summary>
    [Activity(Label = "ASAddonsCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ASAddonsCheckoutActivity : BaseCheckoutActivity<ASAddonsCheckoutViewModel>
    {
        public View AddonsSection { get; private set; }
        TextView _addonsLabel;
        public TextView AddonsLabel => _addonsLabel ?? (_addonsLabel = FindViewById<TextView>(Resource.Id.as_checkout_plan_name));
        TextView _vat;
        public TextView Vat => _vat ?? (_vat = FindViewById<TextView>(Resource.Id.as_checkout_bill_description));

        /// <summary>The add-ons section (the plan summary's layout) goes below the plan section, which this page hides.</summary>
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            var page = (ViewGroup)PlanAndExtrasView.Parent;
            AddonsSection = LayoutInflater.Inflate(Resource.Layout.as_plan_checkout_summary, page, false);
            page.AddView(AddonsSection, page.IndexOfChild(PlanAndExtrasView) + 1);
            var list = FindViewById<RecyclerView>(Resource.Id.as_checkout_plan_items);
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(ViewModel.Addons.GetRecyclerAdapter<Matrixx20Addon, CheckoutPlanItemViewHolder>(
                (holder, addon, position) => { holder.ItemName.Text = addon.Name; holder.ItemValue.Text = $"{addon.PriceCurrencyDisplay} {addon.PriceValueDisplay}"; },
                (parent, viewType) => new CheckoutPlanItemViewHolder(LayoutInflater.Inflate(Resource.Layout.as_checkout_plan_item, parent, false))));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowAddonsSection, () => AddonsSection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.AddonsLabel, () => AddonsLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.VatAmountCost, () => Vat.Text).ConvertSourceToTarget(vat => $"{Globals.VAT_WITHOUT_PLUS_TEXT} {vat}".Trim()));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowTermsAndConditionsSection, () => TermsAndConditions.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }
    }
}
