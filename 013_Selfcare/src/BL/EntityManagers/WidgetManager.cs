using System;
using System.Collections.Generic;
using Selfcare.BL.App;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;

namespace Selfcare.BL.EntityManagers
{
    /// <summary>
    /// Static entry points that gather widget data for one line and report it through a
    /// RequestHandler rather than a return value.
    /// </summary>
    public class WidgetManager
    {
        /// <summary>
        /// Member names are also the string keys of the raw query dictionary, so renaming a member
        /// changes which key the request lookups read.
        /// </summary>
        public enum WIDGET_PARAMS
        {
            id,
            msisdn,
            subscription,
        }

        /// <summary>
        /// async void: the caller cannot await this, and only RequestError is caught, so any other
        /// exception escapes to the synchronization context instead of reaching the error delegate.
        /// </summary>
        public static async void GetPrepaidWidgetData(
            Dictionary<WIDGET_PARAMS, string> parameters, RequestHandler<PrepaidWidgetData> requestHandler)
        {
            try
            {
                // Indexing by name below throws KeyNotFoundException when id, msisdn or
                // subscription is absent, and that is not a RequestError.
                Dictionary<string, string> rawParams = getWidgetQueryParameters(parameters);

                var PlanUsageRequestModel = new DataPlanRequest(
                    rawParams[WIDGET_PARAMS.subscription.ToString()], rawParams[WIDGET_PARAMS.msisdn.ToString()],
                    rawParams[WIDGET_PARAMS.id.ToString()], null, null, null,  null, null, null, null);

                var result = await new DataPlanBroker().GetPlanDetailsData
                    <GetPrepaidAccountDetailsResponse, UsagePrepaidDetailsItem, AccountDetails>
                    (PlanUsageRequestModel);

                // Runs only after the plan call completes; the two requests are sequential, and a
                // failure in either one means the handler gets no success call.
                var moreRechargeResponse = await new BillingBroker().PerformGetMoreRechargeBalance(
                    new GetMoreRechargeBalance(parameters[WIDGET_PARAMS.msisdn]));

                var prepaidWidgetData = new PrepaidWidgetData(
                    parameters[WIDGET_PARAMS.msisdn], result.UsageDetails,
                    result.PlanDetails, moreRechargeResponse);

                requestHandler.ExecuteSuccessDelegate(prepaidWidgetData);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Same flow as the prepaid widget; only the first type argument, MxPrepaidData, differs in
        /// the plan details call.
        /// </summary>
        public static async void GetPrepaidMXWidgetData(
            Dictionary<WIDGET_PARAMS, string> parameters, RequestHandler<PrepaidWidgetData> requestHandler)
        {
            try
            {
                Dictionary<string, string> rawParams = getWidgetQueryParameters(parameters);

                var PlanUsageRequestModel = new DataPlanRequest(
                    rawParams[WIDGET_PARAMS.subscription.ToString()], rawParams[WIDGET_PARAMS.msisdn.ToString()],
                    rawParams[WIDGET_PARAMS.id.ToString()], null, null, null, null, null, null, null);

                var result = await new DataPlanBroker().GetPlanDetailsData
                    <MxPrepaidData, UsagePrepaidDetailsItem, AccountDetails>
                    (PlanUsageRequestModel);

                var moreRechargeResponse = await new BillingBroker().PerformGetMoreRechargeBalance(
                    new GetMoreRechargeBalance(parameters[WIDGET_PARAMS.msisdn]));

                var prepaidWidgetData = new PrepaidWidgetData(
                    parameters[WIDGET_PARAMS.msisdn], result.UsageDetails,
                    result.PlanDetails, moreRechargeResponse);

                requestHandler.ExecuteSuccessDelegate(prepaidWidgetData);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Postpaid makes no recharge balance call; the credit limit comes from the plan details
        /// result.
        /// </summary>
        public static async void GetPostpaidWidgetData(
            Dictionary<WIDGET_PARAMS, string> parameters, RequestHandler<PostpaidWidgetData> requestHandler)
        {
            try
            {
                Dictionary<string, string> rawParams = getWidgetQueryParameters(parameters);

                var PlanUsageRequestModel = new DataPlanRequest(
                    rawParams[WIDGET_PARAMS.subscription.ToString()], rawParams[WIDGET_PARAMS.msisdn.ToString()],
                    rawParams[WIDGET_PARAMS.id.ToString()], null, null, null, null, null, null, null);

                var result =
                    await new DataPlanBroker().GetPostpaidPlanDetailsData
                    <List<GetPostpaidBillingDetailsResult>, UsagePostpaidDetailsItem, BasePricePlan,
                        List<AddOnBalanceDetails>
                    >(PlanUsageRequestModel);


                var prepaidWidgetData = new PostpaidWidgetData(
                    parameters[WIDGET_PARAMS.msisdn], result.BasePricePlan,
                    result.UsageDetails, result.PlanDetails, result.CreditLimit);

                requestHandler.ExecuteSuccessDelegate(prepaidWidgetData);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Converts enum keys to their member names, e.g. WIDGET_PARAMS.msisdn becomes "msisdn".
        /// </summary>
        private static Dictionary<string, string> getWidgetQueryParameters(
            Dictionary<WIDGET_PARAMS, string> parameters)
        {
            Dictionary<string, string> queryParams = new Dictionary<string, string>();

            foreach (KeyValuePair<WIDGET_PARAMS, string> entry in parameters)
            {
                // Add cannot hit a duplicate here because the source keys are distinct enum
                // values.
                queryParams.Add(System.Enum.GetName(typeof(WIDGET_PARAMS), entry.Key), entry.Value);
            }

            return queryParams;
        }
    }
}
