/*
 * Status message for the user's heads-up display, built from JSON, with an action to take and a
 * barred flag.
 */
using System;
namespace Selfcare.DAL.Models
{
    public class UserHUDInfo
    {
        public enum UserHUDAction
        {
            UNKNOWN,
            VIEW_PLAN,
            BUY_RENEW_PLAN,
            KEEP_ACTION
        }
        public string Message { get; private set; }
        public UserHUDAction Action { get; private set; }
        public bool barred { get; private set; }

        [Newtonsoft.Json.JsonConstructor]
        public UserHUDInfo(string message, string action, bool barred)
        {
            this.Message = message;
            UserHUDAction userHUDAction = UserHUDAction.UNKNOWN;
            // Parsing is case-sensitive: "VIEW_PLAN" gives VIEW_PLAN, while null or unknown text
            // leaves Action at UNKNOWN. A numeric string such as "2" also parses, giving
            // BUY_RENEW_PLAN.
            if (Enum.TryParse<UserHUDAction>(action, out userHUDAction))
            {
                this.Action = userHUDAction;
            }
            this.barred = barred;
        }
    }
}
