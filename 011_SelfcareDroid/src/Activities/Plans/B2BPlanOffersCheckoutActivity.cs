using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.ViewModels.B2B.B2BPrepaid;
using Selfcare.Utils;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key B2BPlanOffersCheckoutView: the B2B prepaid plan chosen from the offers (the navigation
    /// parameter) with its inclusions, its auto-renewal price, its cost and VAT, the total and the terms; confirm buys it.
    /// </summary>
    [Activity(Label = "B2BPlanOffersCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class B2BPlanOffersCheckoutActivity : BaseCheckoutActivity<B2BPlanOffersCheckoutViewModel>
    {
        public View PlanOfferSection { get; private set; }
        TextView Text(int id) => FindViewById<TextView>(id);

        /// <summary>The chosen offer is the view model's navigation parameter; its section goes below the plan section,
        /// which this page hides.</summary>
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            ViewModel.NavigationParams = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<B2BPlanOfferResponseModel>(Intent);
            var page = (ViewGroup)PlanAndExtrasView.Parent;
            PlanOfferSection = LayoutInflater.Inflate(Resource.Layout.b2b_plan_offers_checkout_summary, page, false);
            page.AddView(PlanOfferSection, page.IndexOfChild(PlanAndExtrasView) + 1);
            Text(Resource.Id.b2b_checkout_vat_title).Text = Globals.VAT_WITHOUT_PLUS_TEXT;
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowB2BPlanOfferSection, () => PlanOfferSection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            Bind(() => ViewModel.B2BPlanTitle, Resource.Id.b2b_checkout_plan_name);
            Bind(() => ViewModel.VoiceTitleText, Resource.Id.b2b_checkout_voice_title);
            Bind(() => ViewModel.CUGVoiceValueText, Resource.Id.b2b_checkout_voice_value);
            Bind(() => ViewModel.EEZEEDataTitleText, Resource.Id.b2b_checkout_data_title);
            Bind(() => ViewModel.EezeeDataValueText, Resource.Id.b2b_checkout_data_value);
            Bind(() => ViewModel.EezeeDataUnitType, Resource.Id.b2b_checkout_data_unit);
            var roaming = FindViewById(Resource.Id.b2b_checkout_roaming_section);
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowRoamingMinutes, roaming, () => roaming.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            Bind(() => ViewModel.VoiceRoamingText, Resource.Id.b2b_checkout_roaming_title);
            Bind(() => ViewModel.WorldRoamingValue, Resource.Id.b2b_checkout_roaming_value);
            Bind(() => ViewModel.AutoRenuewPriceWithVatText, Resource.Id.b2b_checkout_auto_renew);
            Bind(() => ViewModel.PlanAndExtraText, Resource.Id.b2b_checkout_plan_cost_title);
            Bind(() => ViewModel.RecurringCost, Resource.Id.b2b_checkout_plan_cost);
            Bind(() => ViewModel.VatAmountCost, Resource.Id.b2b_checkout_vat);
        }

        void Bind(System.Linq.Expressions.Expression<System.Func<string>> source, int id)
        {
            var view = Text(id);
            _bindings.Add(this.SetBinding(source, view, () => view.Text));
        }
    }
}
