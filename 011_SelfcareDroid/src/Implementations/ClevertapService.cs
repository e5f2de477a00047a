using System;
using System.Collections.Generic;
using System.Linq;
using Android.Util;
using Com.Evvador.Android.Sdk;
using Selfcare.BL.EntityManager;
using Selfcare.PCL;
using Selfcare.PCL.Common.BL;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// The analytics service on the marketing SDK: events go out under the name the caller gives,
    /// with a Category (a screen view, a click, a popup choice...) and the last screen viewed, since
    /// the same name can be a screen and a button; the rest of the properties are the arguments.
    /// User properties go to the profile, and a successful login tells the SDK who the user is.
    /// </summary>
    public class ClevertapService : IMyClevertapService
    {
        const string Tag = "ClevertapService";
        EvvaDorAPI api;
        string currentScreen;

        EvvaDorAPI Api => api ??= EvvaDorAPI.GetDefaultInstance(Android.App.Application.Context);

        static Java.Lang.Object JavaValue(object value) => value switch
        {
            string s => new Java.Lang.String(s),
            double d => new Java.Lang.Double(d),
            int i => new Java.Lang.Integer(i),
            long l => new Java.Lang.Long(l),
            bool b => new Java.Lang.Boolean(b),
            _ => new Java.Lang.String(value.ToString())
        };

        /// <summary>Null values are left out: the SDK takes no null property.</summary>
        static IDictionary<string, Java.Lang.Object> Map(params (string key, object value)[] properties) =>
            properties.Where(p => p.value != null).ToDictionary(p => p.key, p => JavaValue(p.value));

        void Event(string eventName, string category, params (string, object)[] properties)
        {
            var all = new (string, object)[] { ("Category", category), ("Screen_Name", currentScreen) }.Concat(properties).ToArray();
            if (Api == null) Log.Info(Tag, $"analytics not configured, event {eventName} dropped");
            else Api.PushEvent(eventName, Map(all));
        }

        void FlowEvent(string eventName, params (string, object)[] properties) => Event(eventName, "Action", properties);

        void Profile(params (string, object)[] properties)
        {
            if (Api == null) Log.Info(Tag, "analytics not configured, profile not pushed");
            else Api.PushProfile(Map(properties));
        }

        static (string, object)[] Outcome(string status, string statusDescription, params (string, object)[] properties) =>
            properties.Concat(new (string, object)[] { ("Status", status), ("Status_Description", statusDescription) }).ToArray();

        public void PushUserProperties()
        {
            var msisdn = UserManager.Instance.ActiveUser.Msisdn;
            if (string.IsNullOrEmpty(msisdn)) { Log.Info(Tag, "no MSISDN yet, user login not pushed"); return; }
            if (Api == null) { Log.Info(Tag, "analytics not configured, user login not pushed"); return; }
            Api.OnUserLogin(Map(("Identity", msisdn), ("Phone", msisdn), ("Language", SettingsManager.Locale)));
        }

        public void PushUserPropertiesPlanName(List<DashboardPlan> plans) =>
            Profile(("Plan_Name", string.Join(",", plans?.Select(p => p.GetPlanName()) ?? Enumerable.Empty<string>())));

        public void PushPlanIdToUserProperties(List<DashboardPlan> plans) =>
            Profile(("Plan_ID", string.Join(",", plans?.Select(p => p.GetPlanId()) ?? Enumerable.Empty<string>())));

        public void PushAddOnIdToUserProperties(List<AddonItem> listAddons) =>
            Profile(("AddOn_ID", string.Join(",", listAddons?.Select(a => a.CatalogItemId) ?? Enumerable.Empty<string>())));

        public void PushUserPropertiesAddons(List<AddonItem> listAddons) =>
            Profile(("AddOn_Name", string.Join(",", listAddons?.Select(a => a.Name) ?? Enumerable.Empty<string>())));

        public void PushHomeScreenFailueEvent(string message, string errorCode, string exception) =>
            Event("Home_Screen_Failure", "Failure", ("Message", message), ("Error_Code", errorCode), ("Exception", exception));

        public void PushUserPropertieLegacyPlanName(string planName, string expDate) =>
            Profile(("Plan_Name", planName), ("Plan_Expiry_Date", expDate));

        public void PushChargedEvent(string transactionMode, double amount, string cardType, bool isQuickPayment = false)
        {
            if (Api == null) { Log.Info(Tag, "analytics not configured, charge not pushed"); return; }
            var details = Map(("Amount", amount), ("Payment_Mode", cardType), ("Transaction_Mode", transactionMode), ("Quick_Payment", isQuickPayment));
            Api.PushChargedEvent(details, new List<IDictionary<string, Java.Lang.Object>> { Map(("Item", transactionMode), ("Amount", amount)) });
        }

        /// <summary>A Google Analytics event: the marketing SDK has no such call, so it is only logged.</summary>
        public void PushGA4EventWithBillRechargePayment(string ItemName, double Value, double Price) =>
            Log.Info(Tag, $"GA4 bill/recharge payment: item {ItemName}, value {Value}, price {Price}");

        public void PushViewEventWithProperties(string screenName)
        {
            currentScreen = screenName;
            Event(screenName, "View");
        }

        public void PushClickEventWithProperties(string eventName) => Event(eventName, "Click");
        public void PushPopupClickEventWithProperties(string eventName) => Event(eventName, "Popup_Click");
        public void PushTabClickEventWithProperties(string eventName) => Event(eventName, "Tab_Click");
        public void PushTapActionEventWithProperties(string eventName) => Event(eventName, "Tap_Action");
        public void PushListItemTappedActionEventWithProperties(string eventName) => Event(eventName, "List_Item_Tapped");
        public void PushListItemSelectedActionEventWithProperties(string eventName) => Event(eventName, "List_Item_Selected");
        public void PushSuccessEventWithProperties(string eventName) => Event(eventName, "Success");
        public void PushFailedEventWithProperties(string eventName) => Event(eventName, "Failure");
        public void PushPurchaseEventWithProperties(string eventName, string price) => Event(eventName, "Purchase", ("Price", price));

        public void PushUserPropertieLoyaltyStatusAndPoints(string status, long points) =>
            Profile(("Loyalty_Status", status), ("Loyalty_Points", points));

        public void PushViewEventWithPlanProperties(string eventName, string name, double amount) =>
            FlowEvent(eventName, ("Plan_Name", name), ("Amount", amount));

        public void PushViewEventWithMoreInternetProperties(string eventName, string name, string paymentType, double amount, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Name", name), ("Payment_Type", paymentType), ("Amount", amount)));

        public void PushViewEventWithPlanAddonProperties(string eventName, string name, string PlanAndAddonID, double amount, string status, string statusDescription, string statusCode) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Name", name), ("Plan_AddOn_ID", PlanAndAddonID), ("Amount", amount), ("Status_Code", statusCode)));

        public void PushViewEventWithSimReplacementPretoPostProperties(string eventName, string paymentType, double amount, string status, string statusDescription, string planID = "", string planName = "") =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Payment_Type", paymentType), ("Amount", amount), ("Plan_ID", planID), ("Plan_Name", planName)));

        public void PushViewEventWithGiftcardProperties(string eventName, string GiftcardType, string GiftcardID, string Country, double amount, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Giftcard_Type", GiftcardType), ("Giftcard_ID", GiftcardID), ("Country", Country), ("Amount", amount)));

        public void PushViewEventWithBillRechargePaymentProperties(string eventName, string paymentType, double amount, string paymentDetails, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Payment_Type", paymentType), ("Amount", amount), ("Payment_Details", paymentDetails)));

        public void PushViewEventWithLogoutProperties(string eventName, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription));

        public void PushViewEventWithSignupProperties(string eventName, string registeredOn, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Registered_On", registeredOn)));

        /// <summary>A successful login first tells the SDK whose profile the events belong to.</summary>
        public void PushViewEventWithLoginProperties(string eventName, string LoginType, string status, string statusDescription)
        {
            if (status == CleverTapConstants.SuccessName.SUCCESS) PushUserProperties();
            FlowEvent(eventName, Outcome(status, statusDescription, ("Login_Type", LoginType)));
        }

        public void PushViewEventWithAppointmentProperties(string eventName, string AppointmentTimeDate, string ServiceType, string AppointmentStore, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Appointment_Time_Date", AppointmentTimeDate), ("Service_Type", ServiceType), ("Appointment_Store", AppointmentStore)));

        public void PushViewEventWithCreditTranferDataGiftingProperties(string eventName, double Amount, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Amount", Amount)));

        public void PushViewEventWithRechargeAndWinProperties(string eventName, string GiftName, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Gift_Name", GiftName)));

        public void PushQuickLoginFailure(string eventName, string uuid, string statusCode, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("UUID", uuid), ("Status_Code", statusCode)));

        public void PushQuickLoginUUID(string eventName, string uuid, string statusDescription) =>
            FlowEvent(eventName, ("UUID", uuid), ("Status_Description", statusDescription));

        public void PushViewEventMNPProperties(string eventName, string loginMethod, string ProductType, string SimType, string PlanName, string PlanID, double amount, string status, string statusDescription, string statusCode) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Login_Method", loginMethod), ("Product_Type", ProductType), ("Sim_Type", SimType), ("Plan_Name", PlanName), ("Plan_ID", PlanID), ("Amount", amount), ("Status_Code", statusCode)));

        public void PushViewEventOnBoardingProperties(string eventName, string loginMethod, string ProductType, string SimType, string PlanName, string PlanID, double amount, string status, string statusDescription, string statusCode) =>
            PushViewEventMNPProperties(eventName, loginMethod, ProductType, SimType, PlanName, PlanID, amount, status, statusDescription, statusCode);

        public void PushViewEventTheqaProperties(string eventName, string status, string statusCode, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Status_Code", statusCode)));

        public void PushViewEventVeltezoProperties(string eventName, string sessionId, string VeltezoEvent, string status, string page, string statusCode, string documentType, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Session_ID", sessionId), ("Scan_Event", VeltezoEvent), ("Page", page), ("Status_Code", statusCode), ("Document_Type", documentType)));

        public void PushViewEventWithGenericProperties(string eventName, string name, double amount, string status, string statusDescription, string paymentType = "") =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Name", name), ("Amount", amount), ("Payment_Type", paymentType)));

        public void PushBannerPromotionSubscription(string eventName, string OfferName, double OfferPrice, string OfferID, string promotionServiceType, string status, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Offer_Name", OfferName), ("Offer_Price", OfferPrice), ("Offer_ID", OfferID), ("Promotion_Service_Type", promotionServiceType)));

        public void PushBenefitDetails(string eventName, string GiftName, double GiftPrice, string GiftId, string status, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Gift_Name", GiftName), ("Gift_Price", GiftPrice), ("Gift_ID", GiftId)));

        public void PushEsimInstallation(string eventName, string status) => FlowEvent(eventName, ("Status", status));

        public void PushAppEngagementEvent(string eventName, int loginCount, string status, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Login_Count", loginCount)));

        public void PushTerminatedAccountEvent(string eventName, string transactionMode, double amount, string cardType, string status, string statusMessage) =>
            FlowEvent(eventName, Outcome(status, statusMessage, ("Transaction_Mode", transactionMode), ("Amount", amount), ("Card_Type", cardType)));

        /// <summary>
        /// The binding has no inbox call (the SDK's inbox messages are not bound), so there are
        /// never messages to read: the list is empty.
        /// </summary>
        public IList<AppInBoxItem> ReadAllInboxMessages()
        {
            Log.Info(Tag, "inbox messages are not available through the analytics binding");
            return new List<AppInBoxItem>();
        }

        public void PushViewEventWithCymevikRedemptionProperties(string eventName, string name, double points, string status, string statusDescription) =>
            FlowEvent(eventName, Outcome(status, statusDescription, ("Name", name), ("Points", points)));

        public void PushAirPortBenefitFromNotificationEvent(string eventName) => FlowEvent(eventName);

        public void PushUserPropertyARPU(double arpu) => Profile(("ARPU", arpu));

        /// <summary>One event per account, each with its number and the amount it owes.</summary>
        public void PushTerminatedAccont(string eventName, List<TerminatedAccount> terminatedAccounts)
        {
            foreach (var account in terminatedAccounts ?? new List<TerminatedAccount>())
                FlowEvent(eventName, ("Account_Number", account.AccountNumber), ("Amount", account.Amount));
        }
    }
}
