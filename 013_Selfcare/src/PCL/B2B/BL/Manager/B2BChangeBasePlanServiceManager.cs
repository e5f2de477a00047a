/*
 * Static entry point for changing a subscriber's base plan. It forwards calls to a broker resolved
 * from the SimpleIoc default container and shapes the results. Subscription lookups are filtered
 * on the client by a phone-number substring. Plan and template lists are sorted and wrapped as
 * plan view models. SelectedMsIsdn is shared static state: GetSavedPlansByMSISDN falls back to it
 * when no number is passed, and GetETCAmount always uses it, so it must be set before those calls.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Ioc;
using System.Threading.Tasks;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.BL.Helpers;
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.BL.Manager
{
    public static class B2BChangeBasePlanServiceManager
    {
        private static IChangeBasePlanServiceBroker _changebaseplanServiceBroker;

        static B2BChangeBasePlanServiceManager()
        {
            // Runs once, when the class is first used, so IChangeBasePlanServiceBroker must
            // already be registered in SimpleIoc by then.
            _changebaseplanServiceBroker = SimpleIoc.Default.GetInstance<IChangeBasePlanServiceBroker>();
        }
        public static string SelectedMsIsdn { get; set; }

        public static async Task<List<SubscriptionDetailsModel>> GetSubscriptionDetailsByMSISDN(string phonenumber)
        {
            var lstsubscriptions = await _changebaseplanServiceBroker.GetSubscriptionDetailsByMSISDN();
            // The broker call takes no number, so filtering happens here. A null or whitespace
            // number returns the whole list. Otherwise a substring match applies, so "1234" keeps
            // "96812345678".
            if (!string.IsNullOrWhiteSpace(phonenumber))
            {
                return lstsubscriptions.Where(item => item.Msisdn.Contains(phonenumber)).ToList();
            }

            return lstsubscriptions;
        }

        public static async Task<FastObservableCollection<PlanViewModel>> GetSavedPlansByMSISDN(string phonenumber)
        {
            // CRN falls back to CivilId when CRN is null.
            var crn = UserManager.Instance.ActiveUser.CRN ?? UserManager.Instance.ActiveUser.CivilId;
            phonenumber = phonenumber ?? SelectedMsIsdn;

            var lstsubscriptions = await _changebaseplanServiceBroker.GetSavedPlansByMSISDN(phonenumber,crn);
            if (lstsubscriptions != null)
            {
                // Descending on a bool puts eligible plans first. Ties sort by the numeric
                // DataRoamingType, then by cheapest MonthlyCost. For example, eligible (type 0,
                // 10) comes before eligible (type 0, 15), which comes before ineligible (type 0,
                // 5).
                lstsubscriptions = lstsubscriptions.OrderByDescending(item => item.IsEligible).ThenBy(item => (int)item.DataRoamingType).ThenBy(item => item.MonthlyCost).ToList();
                return lstsubscriptions.AsPlansViewModelList();
            }
            else
                return new FastObservableCollection<PlanViewModel>();
        }

        public static async Task<FastObservableCollection<PlanViewModel>> GetAvailableTemplates(string Msisdn)
        {
            var lstsubscriptions = await _changebaseplanServiceBroker.GetAvailableTemplates(Msisdn);
            // A null broker result yields an empty collection rather than null, so callers can
            // bind without a null check.
            if (lstsubscriptions != null)
            {
                lstsubscriptions = lstsubscriptions.OrderByDescending(item => item.IsEligible).ThenBy(item => (int)item.DataRoamingType).ThenBy(item => item.MonthlyCost).ToList();
                return lstsubscriptions.AsPlansViewModelList();
            }
            else
                return new FastObservableCollection<PlanViewModel>();
        }

        public static async Task<ETCAmountModel> GetETCAmount(string SelectedPlanId, bool isBYOP)
        {
            // The plan id goes in the second argument for normal plans and in the third for BYOP,
            // with 0 in the other slot. For example, id "120" with isBYOP false sends
            // (SelectedMsIsdn, 120, 0). Convert.ToInt32 throws on a non-numeric id.
            return await _changebaseplanServiceBroker.GetETCAmount(SelectedMsIsdn,isBYOP?0:Convert.ToInt32(SelectedPlanId), isBYOP ? Convert.ToInt32(SelectedPlanId) : 0);
        }

        public static async Task<bool> ChangeDigitalPricePlan(ChangePlanConfirmRequestModel inputModel)
        {
            return await _changebaseplanServiceBroker.ChangeDigitalPricePlan(inputModel);
        }
    }
}
