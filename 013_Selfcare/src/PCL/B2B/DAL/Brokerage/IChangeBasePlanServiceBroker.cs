/*
 * Declares the asynchronous change-plan calls: saved plans for a phone number and crn, available
 * templates for an MSISDN, the ETC amount for moving to a destination template, the change
 * confirmation, and subscription details.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikData;
using Selfcare.Matrixx.DAL;
using EShopPlanModel = Selfcare.PCL.B2B.DAL.Models.EShopPlanModel;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    /// <summary>
    /// This interface contains method signatures for all calls related to changing the base plan
    /// </summary>
    public interface IChangeBasePlanServiceBroker
    {
        Task<List<EShopPlanModel>> GetSavedPlansByMSISDN(string phonenumber, string crn);
        Task<List<EShopPlanModel>> GetAvailableTemplates(string Msisdn);

        Task<ETCAmountModel> GetETCAmount(string msisdn, int productIdentifier, int destTemplateID);

        Task<bool> ChangeDigitalPricePlan(ChangePlanConfirmRequestModel inputModel);
        /// <summary>
        /// This method takes no MSISDN or other argument, unlike the lookups above.
        /// </summary>
        Task<List<SubscriptionDetailsModel>> GetSubscriptionDetailsByMSISDN();
    }
}
