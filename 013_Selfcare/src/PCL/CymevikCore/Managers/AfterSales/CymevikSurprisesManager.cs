/*
 * Builds CymevikSurprise objects from string maps in two ways. ParseCymevikSurprise handles a
 * single push payload and lets a missing key throw. ParseCEONotificationList runs each customer
 * engagement payload through ProcessPayload and keeps every entry even when mapping fails. Both
 * paths read the ctx and action entries through GetContext and GetAction, then choose the Detail
 * value by context. ExtractSurpriseParametersByType works later on an already parsed surprise,
 * reading its OriginalData map to build the parameter set for the S_INFO, S_BUND, S_RECH and CEO
 * contexts. All members are static, and the class holds no state beyond the fixed key names.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.PushNotifications.Enums;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikCore.Managers.AfterSales
{
    /// <summary>
    /// Turns push and customer engagement payloads (string key/value maps) into CymevikSurprise
    /// objects and pulls out the display parameters each surprise context needs.
    /// </summary>
    public class CymevikSurprisesManager
    {

        /// <summary>
        /// These are the payload keys: ctx selects the context and action the action, while id,
        /// oib_id or url supplies Detail depending on the context. KEY_URL alone is public.
        /// </summary>
        private static readonly string KEY_CONTEXT = "ctx";
        private static readonly string KEY_ACTION = "action";
        private static readonly string KEY_ID = "id";
        private static readonly string KEY_OIB_ID = "oib_id";
        public static readonly string KEY_URL = "url";

        /// <summary>
        /// UNKNOWN is the first member, so it is the enum's default value, and GetAction returns it
        /// for any text other than OPEN.
        /// </summary>
        public enum ActionType
        {
            UNKNOWN,
            OPEN
        }





        /// <summary>
        /// OriginalData always gets the whole map, while Context and Action are set only when their
        /// keys exist. The Detail lookup uses the indexer, so a payload whose ctx is OFFER but has
        /// no id entry throws KeyNotFoundException to the caller, and nothing here catches it. A
        /// context that matches no case, such as UNKNOWN or CEO, leaves Detail unset.
        /// </summary>
        public static CymevikSurprise ParseCymevikSurprise(Dictionary<string, string> data)
        {
            var surprise = new CymevikSurprise();
            // ExtractSurpriseParametersByType later reads its named fields from OriginalData, so
            // the full map is kept and not only the mapped values.
            surprise.OriginalData = data;

            if (data.ContainsKey(KEY_CONTEXT))
            {
                surprise.Context = GetContext(data[KEY_CONTEXT]);
            }
            if (data.ContainsKey(KEY_ACTION))
            {
                surprise.Action = GetAction(data[KEY_ACTION]);
            }

            // OFFER, PROMO and EID all take Detail from id. WEB, VIDEO and YOUTUBE take it from
            // url, and OIB takes it from oib_id.
            switch (surprise.Context)
            {
                case PushNotificationContextEnum.OIB:
                    surprise.Detail = data[KEY_OIB_ID];
                    break;
                case PushNotificationContextEnum.WEB:
                    surprise.Detail = data[KEY_URL];
                    break;
                case PushNotificationContextEnum.OFFER:
                    surprise.Detail = data[KEY_ID];
                    break;
                case PushNotificationContextEnum.PROMO:
                    surprise.Detail = data[KEY_ID];
                    break;
                case PushNotificationContextEnum.VIDEO:
                case PushNotificationContextEnum.YOUTUBE:
                    surprise.Detail = data[KEY_URL];
                    break;
                case PushNotificationContextEnum.EID:
                    surprise.Detail = data[KEY_ID];
                    break;
                case PushNotificationContextEnum.S_INFO:
                case PushNotificationContextEnum.S_BUND:
                case PushNotificationContextEnum.S_RECH:
                    surprise.Detail = data.ToString();
                    break;
            }

            return surprise;
        }

        /// <summary>
        /// Returns one surprise per input map in the same order, so the output count always equals
        /// the input count. Any exception from ProcessPayload is swallowed, and the partly filled
        /// surprise is still added. For example, a WEB payload without url ends up with
        /// OriginalData, Context and Action set but no Detail. An empty input list gives an empty
        /// result.
        /// </summary>
        public static List<CymevikSurprise> ParseCEONotificationList(List<Dictionary<string, string>> customerEngagementOffers)
        {
            var list = new List<CymevikSurprise>();
            foreach(var ceoNotification in customerEngagementOffers)
            {
                CymevikSurprise surprise = new CymevikSurprise();
                try
                {
                    ProcessPayload(surprise, ceoNotification);
                }
                catch(Exception)
                {

                }
                list.Add(surprise);
            }
            return list;
        }

        /// <summary>
        /// Same mapping as ParseCymevikSurprise, but it also accepts the CEO context; it fills the
        /// passed instance in place so partial data survives an exception.
        /// </summary>
        private static void ProcessPayload(CymevikSurprise notificationInstance, Dictionary<string, string> payload)
        {
            // The order matters for the partial result. OriginalData is set first, then Context
            // and Action, and Detail last, so a failed Detail lookup leaves the earlier fields in
            // place.
            notificationInstance.OriginalData = payload;
            if (payload.ContainsKey(KEY_CONTEXT))
            {
                    notificationInstance.Context = GetContext(payload[KEY_CONTEXT]);
            }
            if (payload.ContainsKey(KEY_ACTION))
            {
                    notificationInstance.Action = GetAction(payload[KEY_ACTION]);
            }
            
            switch (notificationInstance.Context)
            {
                case PushNotificationContextEnum.OIB:
                    notificationInstance.Detail = payload[KEY_OIB_ID];
                    break;
                case PushNotificationContextEnum.WEB:
                    notificationInstance.Detail = payload[KEY_URL];
                    break;
                case PushNotificationContextEnum.OFFER:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushNotificationContextEnum.PROMO:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushNotificationContextEnum.VIDEO:
                case PushNotificationContextEnum.YOUTUBE:
                    notificationInstance.Detail = payload[KEY_URL];
                    break;
                case PushNotificationContextEnum.EID:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushNotificationContextEnum.S_INFO:
                case PushNotificationContextEnum.S_BUND:
                case PushNotificationContextEnum.S_RECH:
                // CEO is grouped with the S_ contexts here, while ParseCymevikSurprise has no CEO
                // case.
                case PushNotificationContextEnum.CEO:
                    notificationInstance.Detail = payload.ToString();
                    break;
            }
        }

        /// <summary>
        /// Maps the ctx text to the enum by exact, case-sensitive comparison, so any other text,
        /// such as web or Offer, gives UNKNOWN. A null value matches no case label and also gives
        /// UNKNOWN.
        /// </summary>
        private static PushNotificationContextEnum GetContext(string value)
        {
            switch (value)
            {
                case "OIB":
                    return PushNotificationContextEnum.OIB;
                case "WEB":
                    return PushNotificationContextEnum.WEB;
                case "PROMO":
                    return PushNotificationContextEnum.PROMO;
                case "OFFER":
                    return PushNotificationContextEnum.OFFER;
                case "VIDEO":
                    return PushNotificationContextEnum.VIDEO;
                case "YOUTUBE":
                    return PushNotificationContextEnum.YOUTUBE;
                case "S_INFO":
                    return PushNotificationContextEnum.S_INFO;
                case "S_BUND":
                    return PushNotificationContextEnum.S_BUND;
                case "S_RECH":
                    return PushNotificationContextEnum.S_RECH;
                case "EID":
                    return PushNotificationContextEnum.EID;
                case "CEO":
                    return PushNotificationContextEnum.CEO;
            }

            return PushNotificationContextEnum.UNKNOWN;
        }

        /// <summary>
        /// Only the exact text OPEN is recognised; everything else, including open in lower case,
        /// gives UNKNOWN.
        /// </summary>
        private static ActionType GetAction(string value)
        {
            switch (value)
            {
                case "OPEN":
                    return ActionType.OPEN;
            }

            return ActionType.UNKNOWN;
        }

        /// <summary>
        /// Returns a filled map only for S_BUND, S_INFO, S_RECH and CEO surprises, and any other
        /// context gets an empty map. SURPRISE_TYPE holds the context's enum name, such as S_RECH.
        /// The other entries copy values from OriginalData under the same keys.
        /// </summary>
        public static Dictionary<string, string> ExtractSurpriseParametersByType(CymevikSurprise surprise)
        {
            var surpriseParams = new Dictionary<string, string>();
            if (surprise.Context == PushNotificationContextEnum.S_BUND ||
                surprise.Context == PushNotificationContextEnum.S_INFO ||
                surprise.Context == PushNotificationContextEnum.S_RECH ||
                surprise.Context == PushNotificationContextEnum.CEO)
            {

                // Every common field and every context-specific field except the three recharge
                // flags is read with the indexer, so one missing key aborts the whole extraction.
                // The catch then returns a new empty map, not the partly filled one. An empty
                // result therefore means either a context outside the four or a missing key.
                try
                {
                    surpriseParams.Add(Globals.SURPRISE_TYPE, surprise.Context.ToString());
                    surpriseParams.Add(Globals.SURPRISE_NAME, surprise.OriginalData[Globals.SURPRISE_NAME]);
                    surpriseParams.Add(Globals.SURPRISE_NAME_AR, surprise.OriginalData[Globals.SURPRISE_NAME_AR]);
                    surpriseParams.Add(Globals.SURPRISE_TITLE, surprise.OriginalData[Globals.SURPRISE_TITLE]);
                    surpriseParams.Add(Globals.SURPRISE_TITLE_AR, surprise.OriginalData[Globals.SURPRISE_TITLE_AR]);
                    surpriseParams.Add(Globals.SURPRISE_POPUP_TITLE, surprise.OriginalData[Globals.SURPRISE_POPUP_TITLE]);
                    surpriseParams.Add(Globals.SURPRISE_POPUP_TITLE_AR, surprise.OriginalData[Globals.SURPRISE_POPUP_TITLE_AR]);
                    surpriseParams.Add(Globals.SURPRISE_SUCCESS, surprise.OriginalData[Globals.SURPRISE_SUCCESS]);
                    surpriseParams.Add(Globals.SURPRISE_SUCCESS_AR, surprise.OriginalData[Globals.SURPRISE_SUCCESS_AR]);
                    surpriseParams.Add(Globals.SURPRISE_DESCRIPTION, surprise.OriginalData[Globals.SURPRISE_DESCRIPTION]);
                    surpriseParams.Add(Globals.SURPRISE_DESCRIPTION_AR, surprise.OriginalData[Globals.SURPRISE_DESCRIPTION_AR]);
                    // S_BUND and CEO both add SURPRISE_BUNDLE_CATEGORY and
                    // SURPRISE_BUNDLE_PLAN_CONF_NAME, while S_INFO adds nothing beyond the common
                    // fields.
                    if (surprise.Context == PushNotificationContextEnum.S_BUND || surprise.Context == PushNotificationContextEnum.CEO)
                    {
                        surpriseParams.Add(Globals.SURPRISE_BUNDLE_CATEGORY, surprise.OriginalData[Globals.SURPRISE_BUNDLE_CATEGORY]);
                        surpriseParams.Add(Globals.SURPRISE_BUNDLE_PLAN_CONF_NAME, surprise.OriginalData[Globals.SURPRISE_BUNDLE_PLAN_CONF_NAME]);
                    }
                    // S_RECH requires six recharge fields, while the three payment-method flags
                    // are optional and default to the string true. For example, a payload with no
                    // by-points entry yields SURPRISE_RECHARGE_BY_POINTS set to true, and one that
                    // sends false keeps false.
                    if (surprise.Context == PushNotificationContextEnum.S_RECH)
                    {
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_OPTION_ID, surprise.OriginalData[Globals.SURPRISE_RECHARGE_OPTION_ID]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_OPTION_STRING, surprise.OriginalData[Globals.SURPRISE_RECHARGE_OPTION_STRING]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_OPTION_STRING_AR, surprise.OriginalData[Globals.SURPRISE_RECHARGE_OPTION_STRING_AR]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_AMOUNT, surprise.OriginalData[Globals.SURPRISE_RECHARGE_AMOUNT]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_AMOUNT_STRING, surprise.OriginalData[Globals.SURPRISE_RECHARGE_AMOUNT_STRING]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_AMOUNT_STRING_AR, surprise.OriginalData[Globals.SURPRISE_RECHARGE_AMOUNT_STRING_AR]);
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_BY_VOUCHER, surprise.OriginalData.ContainsKey(Globals.SURPRISE_RECHARGE_BY_VOUCHER) ? surprise.OriginalData[Globals.SURPRISE_RECHARGE_BY_VOUCHER] : "true");
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_BY_POINTS, surprise.OriginalData.ContainsKey(Globals.SURPRISE_RECHARGE_BY_POINTS) ? surprise.OriginalData[Globals.SURPRISE_RECHARGE_BY_POINTS] : "true");
                        surpriseParams.Add(Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD, surprise.OriginalData.ContainsKey(Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD) ? surprise.OriginalData[Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD] : "true");
                    }


                }
                catch (KeyNotFoundException)
                {
                    return new Dictionary<string, string>();
                }
            }
            return surpriseParams;

        }
    }
}
