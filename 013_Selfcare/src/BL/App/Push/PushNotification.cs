/*
 * Turns a push payload into a typed notification, from Android as a string dictionary or from iOS
 * as a JSON string with a payload object. The ctx key picks a context and the action key picks an
 * action. The context then decides which payload key becomes Detail. Both parse methods swallow
 * every exception, so bad input returns a notification holding only what was set before the
 * failure, with UNKNOWN as the default. The raw payload stays in OriginalData, where
 * HasValidContent and the Extract methods read context-specific fields later.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Selfcare.BL.App.Push
{
    public class PushNotification
    {
        public enum ActionType
        {
            UNKNOWN, OPEN
        }
        public enum PushContext
        {
            UNKNOWN, OIB, WEB, PROMO, OFFER, VIDEO, YOUTUBE, EID, S_INFO, S_BUND, S_RECH, CEO, NCR
        }
        /// <summary>
        /// Payload keys, matched case-sensitively because the dictionaries use the default string
        /// comparer.
        /// </summary>
        private static string KEY_CONTEXT = "ctx";
        private static string KEY_ACTION = "action";
        private static string KEY_ID = "id";
        private static string KEY_OIB_ID = "oib_id";
        private static string KEY_URL = "url";

        public PushNotification.PushContext Context { get; private set; }
        public PushNotification.ActionType Action { get; private set; }
        public string Detail { get; private set; }
        /// <summary>
        /// Starts empty, so the Extract methods and HasValidContent can index it even when parsing
        /// fails before ProcessPayload. ProcessPayload then replaces it with the caller's
        /// dictionary reference itself.
        /// </summary>
        public Dictionary<string, string> OriginalData { get; private set; } = new Dictionary<string, string>();


        /// <summary>
        /// Only ever changes from false to true, through MarkAsHasBeenConsumed.
        /// </summary>
        private bool hasBeenConsumed = false;

        public bool HasBeenConsumed { get { return hasBeenConsumed; } }

        /// <summary>
        /// Private, so instances come only from the two parse methods.
        /// </summary>
        private PushNotification() { }

        public static PushNotification ParseAndroidNotification(Dictionary<string, string> data)
        {
            PushNotification notification = new PushNotification();

            // A missing key for the context is caught here. For example, ctx "OIB" without oib_id
            // returns Context OIB with a null Detail.
            try
            {
                ProcessPayload(notification, data);
            }
            catch (Exception ex)
            {
            }

            return notification;
        }

        public static PushNotification ParseiOSNotification(string data)
        {
            PushNotification notification = new PushNotification();

            try
            {
                IOSNotificationSerializationModel model = JsonConvert.DeserializeObject<IOSNotificationSerializationModel>(data);
                Dictionary<string, string> customData = new Dictionary<string, string>();
                // Each JToken value is turned to text with ToString, so a nested object becomes
                // its JSON text instead of a plain value.
                foreach (KeyValuePair<string, JToken> item in model.Payload)
                {
                    customData.Add(item.Key, item.Value.ToString());
                }

                ProcessPayload(notification, customData);
            }
            catch (Exception ex)
            {
            }

            return notification;
        }

        private static void ProcessPayload(PushNotification notificationInstance, Dictionary<string, string> payload)
        {
            notificationInstance.OriginalData = payload;

            // A missing ctx or action key leaves the default, UNKNOWN, because UNKNOWN is each
            // enum's first member.
            if (payload.ContainsKey(KEY_CONTEXT))
            {
                notificationInstance.Context = GetContext(payload[KEY_CONTEXT]);
            }

            if (payload.ContainsKey(KEY_ACTION))
            {
                notificationInstance.Action = GetAction(payload[KEY_ACTION]);
            }

            // Detail comes from oib_id for OIB, from id for OFFER, PROMO and EID, and from url for
            // WEB, VIDEO and YOUTUBE. The indexer throws KeyNotFoundException when that key is
            // absent, and the parse methods catch it. Contexts with no case leave Detail null.
            switch (notificationInstance.Context)
            {
                case PushContext.OIB:
                    notificationInstance.Detail = payload[KEY_OIB_ID];
                    break;
                case PushContext.OFFER:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushContext.PROMO:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushContext.WEB:
                    notificationInstance.Detail = payload[KEY_URL];
                    break;
                case PushContext.VIDEO:
                    notificationInstance.Detail = payload[KEY_URL];
                    break;
                case PushContext.YOUTUBE:
                    notificationInstance.Detail = payload[KEY_URL];
                    break;
                case PushContext.EID:
                    notificationInstance.Detail = payload[KEY_ID];
                    break;
                case PushContext.S_BUND:
                case PushContext.S_INFO:
                case PushContext.S_RECH:
                    // Surprise contexts get their fields later through
                    // ExtractSurpriseParametersByType, not through Detail.
                    notificationInstance.Detail = payload.ToString();
                    break;
            }
        }

        private static PushContext GetContext(string contextString)
        {
            // Matches the exact member name, case-sensitively. CEO and NCR have no branch, so they
            // map to UNKNOWN like "web" or any other string. A null value throws here, and the
            // parse methods catch it.
            if (contextString.Equals(PushContext.OIB.ToString()))
            {
                return PushContext.OIB;
            }
            else if (contextString.Equals(PushContext.WEB.ToString()))
            {
                return PushContext.WEB;
            }
            else if (contextString.Equals(PushContext.PROMO.ToString()))
            {
                return PushContext.PROMO;
            }
            else if (contextString.Equals(PushContext.OFFER.ToString()))
            {
                return PushContext.OFFER;
            }
            else if (contextString.Equals(PushContext.VIDEO.ToString()))
            {
                return PushContext.VIDEO;
            }
            else if (contextString.Equals(PushContext.YOUTUBE.ToString()))
            {
                return PushContext.YOUTUBE;
            }
            else if (contextString.Equals(PushContext.S_INFO.ToString()))
            {
                return PushContext.S_INFO;
            }
            else if (contextString.Equals(PushContext.S_BUND.ToString()))
            {
                return PushContext.S_BUND;
            }
            else if (contextString.Equals(PushContext.S_RECH.ToString()))
            {
                return PushContext.S_RECH;
            }
            else if (contextString.Equals(PushContext.EID.ToString()))
            {
                return PushContext.EID;
            }

            return PushContext.UNKNOWN;
        }
        private static PushNotification.ActionType GetAction(string actionString)
        {
            // Only the exact string "OPEN" gives OPEN. "open" or anything else gives UNKNOWN.
            if (actionString.Equals(ActionType.OPEN.ToString()))
            {
                return ActionType.OPEN;
            }

            return ActionType.UNKNOWN;
        }

        public void MarkAsHasBeenConsumed()
        {
            hasBeenConsumed = true;
        }

        public Dictionary<string, string> ExtractEidParameters()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // A missing key stops the adding at that point, and the entries already added are
            // kept. For example, if only the title and description keys exist, 2 entries come
            // back.
            try
            {
                dictionary.Add(Utils.Globals.EID_TITLE, OriginalData[Utils.Globals.EID_TITLE]);
                dictionary.Add(Utils.Globals.EID_DESCRIPTION, OriginalData[Utils.Globals.EID_DESCRIPTION]);
                dictionary.Add(Utils.Globals.EID_TITLE_AR, OriginalData[Utils.Globals.EID_TITLE_AR]);
                dictionary.Add(Utils.Globals.EID_DESCRIPTION_AR, OriginalData[Utils.Globals.EID_DESCRIPTION_AR]);

            }
            catch (Exception ex) { }

            return dictionary;
        }

        public Dictionary<string, string> ExtractSurpriseParametersByType()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Other contexts get an empty dictionary. Unlike ExtractEidParameters, any missing
            // required key throws away every entry, which makes IsSurprisePushValid false.
            if (Context == PushContext.S_BUND || Context == PushContext.S_INFO || Context == PushContext.S_RECH)
            {
                try
                {
                    // The type entry is the context name, such as "S_RECH".
                    dictionary.Add(Utils.Globals.SURPRISE_TYPE, Context.ToString());
                    dictionary.Add(Utils.Globals.SURPRISE_TITLE, OriginalData[Utils.Globals.SURPRISE_TITLE]);
                    dictionary.Add(Utils.Globals.SURPRISE_TITLE_AR, OriginalData[Utils.Globals.SURPRISE_TITLE_AR]);
                    dictionary.Add(Utils.Globals.SURPRISE_DESCRIPTION, OriginalData[Utils.Globals.SURPRISE_DESCRIPTION]);
                    dictionary.Add(Utils.Globals.SURPRISE_DESCRIPTION_AR, OriginalData[Utils.Globals.SURPRISE_DESCRIPTION_AR]);
                    if (Context == PushContext.S_BUND)
                    {
                        dictionary.Add(Utils.Globals.SURPRISE_BUNDLE_CATEGORY, OriginalData[Utils.Globals.SURPRISE_BUNDLE_CATEGORY]);
                        dictionary.Add(Utils.Globals.SURPRISE_BUNDLE_PLAN_CONF_NAME, OriginalData[Utils.Globals.SURPRISE_BUNDLE_PLAN_CONF_NAME]);
                    }
                    if (Context == PushContext.S_RECH)
                    {
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_OPTION_ID, OriginalData[Utils.Globals.SURPRISE_RECHARGE_OPTION_ID]);
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_OPTION_STRING, OriginalData[Utils.Globals.SURPRISE_RECHARGE_OPTION_STRING]);
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_OPTION_STRING_AR, OriginalData[Utils.Globals.SURPRISE_RECHARGE_OPTION_STRING_AR]);
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_AMOUNT, OriginalData[Utils.Globals.SURPRISE_RECHARGE_AMOUNT]);
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_AMOUNT_STRING, OriginalData[Utils.Globals.SURPRISE_RECHARGE_AMOUNT_STRING]);
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_AMOUNT_STRING_AR, OriginalData[Utils.Globals.SURPRISE_RECHARGE_AMOUNT_STRING_AR]);
                        // Each of these three flags defaults to "true" when absent, so
                        // ExtractBoolFromString reads a missing flag as true.
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_BY_VOUCHER, OriginalData.ContainsKey(Utils.Globals.SURPRISE_RECHARGE_BY_VOUCHER) ? OriginalData[Utils.Globals.SURPRISE_RECHARGE_BY_VOUCHER] : "true");
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_BY_POINTS, OriginalData.ContainsKey(Utils.Globals.SURPRISE_RECHARGE_BY_POINTS) ? OriginalData[Utils.Globals.SURPRISE_RECHARGE_BY_POINTS] : "true");
                        dictionary.Add(Utils.Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD, OriginalData.ContainsKey(Utils.Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD) ? OriginalData[Utils.Globals.SURPRISE_RECHARGE_BY_CREADIT_CARD] : "true");
                    }
                }
                catch (KeyNotFoundException)
                {
                    return new Dictionary<string, string>();
                }
            }
            return dictionary;
        }

        public bool HasValidContent
        {
            get
            {
                switch (Context)
                {
                    case PushNotification.PushContext.VIDEO:
                    case PushNotification.PushContext.YOUTUBE:
                        return IsVideoPushValid();
                    case PushNotification.PushContext.WEB:
                        return IsVideoPushValid();
                    case PushNotification.PushContext.EID:
                        return IsEidPushValid();
                    case PushNotification.PushContext.S_INFO:
                    case PushNotification.PushContext.S_BUND:
                    case PushNotification.PushContext.S_RECH:
                        return IsSurprisePushValid();
                    default:
                        return true;
                }
            }
        }

        bool IsSurprisePushValid()
        {
            return this.ExtractSurpriseParametersByType().Count > 0;
        }

        bool IsEidPushValid()
        {
            return this.ExtractEidParameters().Count > 0;
        }

        bool IsVideoPushValid()
        {
            return OriginalData.ContainsKey(KEY_URL) && (Detail.StartsWith("http://") || Detail.StartsWith("https://"));
        }

        public static bool ExtractBoolFromString(string valueToBeExtracted, string trueValue = "true")
        {
            // Uses ordinal string equality: with the default, "true" gives true but "True" gives
            // false. A null trueValue always gives false.
            return trueValue != null && trueValue.Equals(valueToBeExtracted);
        }
    }
}
