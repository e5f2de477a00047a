/*
 * Builds the plan-details screen by copying the sections and tariff rates from
 * SelectedPlanSpecificationObj.detailedSummary into two observable collections that the view binds
 * to. The selected plan is provided by the base class and must be set before LoadDataAsync runs.
 * The collections are created once and filled in place on each load, and the base load runs after
 * they are filled.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using Selfcare.PCL.Models;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.EntityManager;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class PlanSelectionDetailsViewModel:BasePlanSelectionListViewModel
    {

        /// <summary>
        /// Protected so that subclasses can reach the collections, but assigning these fields
        /// directly raises no PropertyChanged.
        /// </summary>
        protected FastObservableCollection<PlanSection> _coreServicesCollection;
        protected FastObservableCollection<Tariff> _tariffRatesCollection;

        /// <summary>
        /// Recomputed on every read from the active user's selected number. No change notification
        /// is raised when that number changes.
        /// </summary>
        public bool IsPlanPrepaid => UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;

        public FastObservableCollection<PlanSection> CoreServicesCollection
        {
            get => _coreServicesCollection;
            set => Set(() => CoreServicesCollection, ref _coreServicesCollection, value);
        }


        public FastObservableCollection<Tariff> TariffRatesCollection
        {
            get => _tariffRatesCollection;
            set => Set(() => TariffRatesCollection, ref _tariffRatesCollection, value);
        }


        public PlanSelectionDetailsViewModel():base()
        {

            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            TitleViewColor = "#000000";
            // The title is read once here, so it is not refreshed on later loads.
            TitleView = _languageManager.Language.Label.PlanDetails;
            CoreServicesCollection = new FastObservableCollection<PlanSection>();
            TariffRatesCollection = new FastObservableCollection<Tariff>();
        }

        public override async Task LoadDataAsync()
        {
            // The sections are read with no null check, so detailedSummary and its section list
            // must be present. Tariff is optional: when it is null, the collection is emptied.
            CoreServicesCollection.Reset(SelectedPlanSpecificationObj.detailedSummary.section);
            if (SelectedPlanSpecificationObj.detailedSummary.tariff != null)
            {
                TariffRatesCollection.Reset(SelectedPlanSpecificationObj.detailedSummary.tariff);
            }
            else
            {
                TariffRatesCollection.Clear();
            }
            // The base load runs only after both collections hold the current plan's data.
            await base.LoadDataAsync();
        }
    }
}
