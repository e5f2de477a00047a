/*
 * Fetches app version status and inbox data (messages, promotions, unread and badge counts)
 * through CommonBroker and reports each result to a RequestHandler's success or error delegate.
 * Each async method builds a request model, often from the active user's number, awaits a fresh
 * broker, converts DAL models into BL models where needed, and then calls back. Version
 * information is also saved to a local database table. Its stored ShouldAppear flag later decides
 * whether the update dialog is shown, so GetVersionInformation has to save a record before
 * ShouldShowVersionInformationDialog can return true.
 */
namespace Selfcare.BL.EntityManager
{
    using Selfcare.BL.Enum;
    using Selfcare.BL.Models;
    using Selfcare.DAL;
    using Selfcare.DAL.Base;
    using Selfcare.DAL.Brokerage;
    using Selfcare.DAL.Models;
    using Selfcare.PCL.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using OneInboxMessage = Selfcare.BL.Models.OneInboxMessage;
    using OneInboxPromotion = Selfcare.BL.Models.OneInboxPromotion;

    public class CommonManager
    {
        /// <summary>
        /// Merges the server's version status with the locally stored dismissal state, saves the
        /// merged record, and passes it to the success delegate. A RequestError skips the save and
        /// goes to the error delegate.
        /// </summary>
        public static async void GetVersionInformation(RequestHandler<VersionInformation> requestHandler)
        {
            try
            {
                // Get the latest version
                VersionInformation versionInfoResponse = await new CommonBroker().GetVersionInfo();

                // Check if we should show the dialog or not
                var versionInformation = DatabaseEntity<VersionInformation>.GetInstance(StorageManager.Instance.DBConnection);
                // Three cases: UPDATED never shows the dialog, MANDATORY always shows it, and any
                // other status reuses the flag stored for the same version.
                if (versionInfoResponse.Status != VersionStatus.UPDATED)
                {
                    // if MANDATORY version then we should always show the dialog
                    if (versionInfoResponse.Status == VersionStatus.MANDATORY)
                    {
                        versionInfoResponse.ShouldAppear = true;
                    }
                    else // otherwise, we show the dialog by default until the user clicks on "Remind me later" for
                    // this version
                    {
                        // Looks up a stored record whose LatestVersion matches the new response.
                        // If there is no match, ShouldAppear keeps whatever value the broker
                        // returned.
                        var versionListFromDB = versionInformation.Get();

                        var previousVersion = versionListFromDB.Where(arg => arg.LatestVersion.Equals(versionInfoResponse.LatestVersion)).FirstOrDefault();
                        if (previousVersion != null)
                        {
                            // Copying the stored flag keeps a "Remind me later" choice for this
                            // version across refreshes. A newer version number has no stored
                            // match, so the earlier dismissal does not carry over to it.
                            versionInfoResponse.ShouldAppear = previousVersion.ShouldAppear;
                        }
                    }
                }
                else // if status is UPDATED, then we do not want to show the dialog
                {
                    versionInfoResponse.ShouldAppear = false;
                }

                // Save the new vesion
                versionInformation.Save(versionInfoResponse);

                // Execute the call back method
                requestHandler.ExecuteSuccessDelegate(versionInfoResponse);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static VersionInformation GetStoredVersionInformation()
        {
            try
            {
                var versionInformationList = DatabaseEntity<VersionInformation>.GetInstance(StorageManager.Instance.DBConnection);
                // Treats the last row returned by Get as the current version record.
                return versionInformationList.Get().LastOrDefault();
            }
            catch (Exception ex)
            {
                // Any storage failure gives null, which ShouldShowVersionInformationDialog treats
                // as "do not show".
                return null;
            }
        }

        public static bool ShouldShowVersionInformationDialog()
        {
            VersionInformation mostRecentVersionInfo = GetStoredVersionInformation();
            // Returns false when nothing has been stored yet or the stored record has ShouldAppear
            // set to false.
            return (mostRecentVersionInfo != null && mostRecentVersionInfo.ShouldAppear);
        }

        public static async void InboxGetUnreadMessageCount(RequestHandler<int> requestHandler)
        {
            try
            {
                // The unread count is keyed on the active user's own Msisdn, while the badge and
                // promotion calls below use the selected number's Msisdn.
                BaseModel request = new BaseModel(UserManager.Instance.ActiveUser.Msisdn);
                int count = await new CommonBroker().InboxGetUnreadMessageCount(request);
                requestHandler.ExecuteSuccessDelegate(count);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void GetBadgeCount(RequestHandler<int> requestHandler)
        {
            try
            {
                // Uses the Msisdn of the number currently selected on the active user, so the
                // count follows whichever number is selected.
                BaseModel request = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                int count = await new CommonBroker().GetBadgeCount(request);
                requestHandler.ExecuteSuccessDelegate(count);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void GetFIFARechargeGiftURL(RequestHandler<int> requestHandler)
        {
            try
            {
                BaseModel request = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                int count = await new CommonBroker().GetBadgeCount(request);
                requestHandler.ExecuteSuccessDelegate(count);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void InboxGetMessageById(long messageId, RequestHandler<OneInboxMessage> requestHandler)
        {
            try
            {
                // The numeric message id is sent as a string, for example 42 becomes "42".
                var request = new MessageIdModel(messageId.ToString());
                OneInboxMessage res = new OneInboxMessage(await new CommonBroker().InboxGetMessageById(request));
                requestHandler.ExecuteSuccessDelegate(res);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void InboxGetMessages(int limit, int offset, string filter, RequestHandler<List<OneInboxMessage>> requestHandler)
        {
            try
            {
                // Paging values are sent as strings, so limit 20 and offset 40 go out as "20" and
                // "40".
                var request = new OneInboxMessageRequest() { limit = limit.ToString(), offset = offset.ToString() };
                // A null, empty or whitespace-only filter leaves request.filter unset instead of
                // sending a blank value.
                if (!String.IsNullOrWhiteSpace(filter))
                {
                    request.filter = filter;
                }
                // Each DAL message returned by the broker is wrapped in a BL OneInboxMessage, and
                // the list keeps the broker's order.
                List<OneInboxMessage> res = (await new CommonBroker().InboxGetMessages(request)).Select(message => new OneInboxMessage(message)).ToList();
                requestHandler.ExecuteSuccessDelegate(res);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        
        public static async void InboxGetPrmotions(RequestHandler<List<OneInboxPromotion>> requestHandler)
        {
            try
            {
                var request = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                List<DAL.Models.OneInboxPromotion>  inboxPromotions = await new CommonBroker().InboxGetPrmotions(request);
                // A null list from the broker is passed on as null rather than as an empty list,
                // so success callbacks have to handle null.
                List<OneInboxPromotion> res = inboxPromotions == null ? null : inboxPromotions.Select(message => new OneInboxPromotion(message)).ToList();
                requestHandler.ExecuteSuccessDelegate(res);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void InboxAcceptRejectPromotion(string msiddn, long offerId, string eventId, RequestHandler<string> requestHandler)
        {
            try
            {
                // The offer id is converted to a string for the request, and the msisdn and event
                // id are passed through unchanged.
                var request = new OneInboxAcceptRejectRequest(msiddn, offerId.ToString(), eventId);
                string res = await new CommonBroker().InboxAcceptRejectPromotion(request);
                requestHandler.ExecuteSuccessDelegate(res);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void InboxExecuteAction(List<long> ids, OneInboxAction action, RequestHandler<long> requestHandler)
        {
            try
            {
                // The enum value is sent by its name through ToString, and every id in the list
                // goes into a single request.
                var request = new OneInboxActionRequest(ids, action.ToString());
                int res = await new CommonBroker().InboxExecuteAction(request);
                // The int result widens implicitly to the long that the handler expects.
                requestHandler.ExecuteSuccessDelegate(res);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
    }
}
