using Selfcare.PCL.Common.BL;
using Selfcare.PCL.Legacy.DAL.Models;
using System;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Pushes user properties and events to the analytics service. Most event methods take an event
    /// name plus status and description values.
    /// </summary>
    public interface IMyClevertapService
    {
        /// <summary>
        /// Pushes the current user's profile properties. It takes no arguments.
        /// </summary>
        void PushUserProperties();

        /// <summary>
        /// Pushes UserProperties PlanName separated with comma.
        /// </summary>
        /// <param name="plans">Plans.</param>
        void PushUserPropertiesPlanName(List<Common.BL.DashboardPlan> plans);

        /// <summary>
        /// Pushes UserProperties PlanID seperated with comma from DashboardPlan class.
        /// </summary>
        /// <param name="plans">Plans.</param>
        void PushPlanIdToUserProperties(List<Common.BL.DashboardPlan> plans);

        /// <summary>
        /// Pushes UserProperties AddOnID seperated with comma from AddonItem class.
        /// </summary>
        /// <param name="listAddons">List addons.</param>
        void PushAddOnIdToUserProperties(List<Common.BL.AddonItem> listAddons);

        /// <summary>
        /// Reports a home screen failure with its message, error code and exception text.
        /// </summary>
        void PushHomeScreenFailueEvent(string message, string errorCode, string exception);
        /// <summary>
        /// Pushes the legacy plan name together with its expiry date string.
        /// </summary>
        void PushUserPropertieLegacyPlanName(string planName, string expDate);


        /// <summary>
        /// Pushes UserProperties AddonName seperated with comma from AddonItem class.
        /// </summary>
        /// <param name="listAddons">List addons.</param>
        void PushUserPropertiesAddons(List<Common.BL.AddonItem> listAddons);

        /// <summary>
        /// Records a charge with its mode, amount and card type. The flag separates quick payment.
        /// </summary>
        void PushChargedEvent(string transactionMode, double amount, string cardType, bool isQuickPayment = false);
        /// <summary>
        /// Same signature as the matching method on IGoogleAnalyticsService.
        /// </summary>
        void PushGA4EventWithBillRechargePayment(string ItemName, double Value, double Price);
        /// <summary>
        /// Pushs the view event with properties.
        /// </summary>
        /// <param name="screenName">Screen name.</param>
        void PushViewEventWithProperties(string screenName);

        /// <summary>
        /// Pushes Click Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushClickEventWithProperties(string eventName);

        /// <summary>
        /// Pushes Popup Click Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushPopupClickEventWithProperties(string eventName);

        /// <summary>
        /// Pushes Tab Click Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushTabClickEventWithProperties(string eventName);

        /// <summary>
        /// Pushes Tap Action Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushTapActionEventWithProperties(string eventName);

        /// <summary>
        /// Pushes ListItemTapped Action Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushListItemTappedActionEventWithProperties(string eventName);

        /// <summary>
        /// Pushes ListItemSelected Action Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushListItemSelectedActionEventWithProperties(string eventName);

        /// <summary>
        /// Pushs the success event with properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushSuccessEventWithProperties(string eventName);

        /// <summary>
        /// Pushs the failed event with properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        void PushFailedEventWithProperties(string eventName);

        /// <summary>
        /// Pushs the purchase event with properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="price">Price.</param>
        void PushPurchaseEventWithProperties(string eventName, string price);

        //Push demography events below
        /// <summary>
        /// Pushes UserProperties LoyaltyStatus and Points.
        /// </summary>
        /// <param name="status">Status.</param>
        /// <param name="points">Points.</param>
        void PushUserPropertieLoyaltyStatusAndPoints(string status, long points);

        /// <summary>
        /// Pushs the view event WithPlan properties.
        /// </summary>
        /// <param name="eventName">event Name.</param>
        /// <param name="name">PlanName.</param>
        /// <param name="amount">Amount.</param>
        void PushViewEventWithPlanProperties(string eventName, string name, double amount);

        /// <summary>
        /// Pushes View Event WithMoreInternet Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="Name">Name</param>
        /// <param name="paymentType">Payment type.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithMoreInternetProperties(string eventName, string name, string paymentType, double amount, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithPlanAddon Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="name">Name</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        /// <param name="statusCode"> status code </param>
        void PushViewEventWithPlanAddonProperties(string eventName, string name, string PlanAndAddonID,double amount, string status, string statusDescription, string statusCode);

        /// <summary>
        /// Pushes PushViewEventWithSimReplacementProperties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="paymentType">Payment type.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        /// <param name="planID"> plan Id </param>
        /// <param name="planName"> plan Name </param>
        void PushViewEventWithSimReplacementPretoPostProperties(string eventName, string paymentType, double amount, string status, string statusDescription, string planID = "", string planName = "");




        /// <summary>
        /// Pushes View Event WithGiftcard Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="GiftcardType">Giftcard Type.</param>
        /// <param name="GiftcardID"> Giftcard ID </param>
        /// <param name="Country">Country.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithGiftcardProperties(string eventName, string GiftcardType, string GiftcardID, string Country, double amount, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithBillRechargePayment Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="paymentType">Payment type.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithBillRechargePaymentProperties(string eventName, string paymentType, double amount, string paymentDetails, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithLogout Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithLogoutProperties(string eventName, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithSignup Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="registeredOn">Registered On.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithSignupProperties(string eventName, string registeredOn, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithLogin Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="LoginType">login type.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithLoginProperties(string eventName, string LoginType, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithAppointment Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="AppointmentTimeDate">Appointment Time Date.</param>
        /// <param name="ServiceType">Service Type.</param>
        /// <param name="AppointmentStore">Appointment Store.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithAppointmentProperties(string eventName, string AppointmentTimeDate, string ServiceType, string AppointmentStore, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event WithCreditTranfer Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="Amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithCreditTranferDataGiftingProperties(string eventName, double Amount, string status, string statusDescription);


        /// <summary>
        /// Pushes View Event With Recharge And Win Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="GiftName">Gift name.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithRechargeAndWinProperties(string eventName, string GiftName, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event With Quick Login Failure Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="uuid">UUID.</param>
        /// <param name="statusCode">Status code.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushQuickLoginFailure(string eventName, string uuid, string statusCode, string status, string statusDescription);

        /// <summary>
        /// Pushes View Event With Quick Login UUID Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="uuid">UUID.</param>
        /// <param name="statusDescription">Status description.</param>
		void PushQuickLoginUUID(string eventName, string uuid, string statusDescription);

        /// <summary>
        /// Pushes View Event MNP Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="loginMethod">loginMethod</param>
        /// <param name="ProductType">ProductType</param>
        /// <param name="SimType">Sim Type</param>
        /// <param name="PlanName">PlanName</param>
        /// <param name="PlanID">PlanID</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">status</param>
        /// <param name="statusDescription">Status description.</param>
        /// <param name="statusCode">status code.</param>
        void PushViewEventMNPProperties(string eventName, string loginMethod, string ProductType, string SimType, string PlanName, string PlanID, double amount, string status, string statusDescription, string statusCode);

        /// <summary>
        /// Pushes View Event OnBoarding Properties 
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="loginMethod">loginMethod</param>
        /// <param name="ProductType">ProductType</param>
        /// <param name="SimType">Sim Type</param>
        /// <param name="PlanName">PlanName</param>
        /// <param name="PlanID">PlanID</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">status</param>
        /// <param name="statusDescription">Status description.</param>
        /// <param name="statusCode">status code.</param>
        void PushViewEventOnBoardingProperties(string eventName, string loginMethod, string ProductType, string SimType, string PlanName, string PlanID, double amount, string status, string statusDescription, string statusCode);

        /// <summary>
        /// Pushes View Event Theqaysh Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="status">status</param>
        /// <param name="statusCode">status code.</param>
        /// <param name="statusMessage">status message.</param>
        void PushViewEventTheqaProperties(string eventName, string status, string statusCode, string statusMessage);

        /// <summary>
        /// Push View Event Veltezo Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="sessionId">Session id.</param>
        /// <param name="VeltezoEvent">Veltezo event.</param>
        /// <param name="status">status</param>
        /// <param name="page">Page.</param>
        /// <param name="statusCode">status code.</param>
        /// <param name="documentType">Document type.</param>
        /// <param name="statusMessage">status message.</param>
        void PushViewEventVeltezoProperties(string eventName, string sessionId, string VeltezoEvent, string status, string page, string statusCode, string documentType, string statusMessage);

        /// <summary>
        /// Pushes the view event WithPlan properties.
        /// </summary>
        /// <param name="eventName">event Name.</param>
        /// <param name="name">PlanName.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="status">Status</param>
        /// <param name="statusDescription">Status description.</param>
        void PushViewEventWithGenericProperties(string eventName, string name, double amount, string status, string statusDescription, string paymentType = "");

        /// <summary>
        /// Pushes Banner Promotion Subscription Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="OfferName">Offer name.</param>
        /// <param name="OfferPrice">Offer price.</param>
        /// <param name="OfferID">Offer ID.</param>
        /// <param name="promotionServiceType">promotion Service Type.</param>
        /// <param name="status">Status</param>
        /// <param name="statusMessage">statusMessage message</param>
        void PushBannerPromotionSubscription(string eventName, string OfferName, double OfferPrice, string OfferID, string promotionServiceType, string status, string statusMessage);

        /// <summary>
        /// Pushes Benefit Details Event with Properties.
        /// </summary>
        /// <param name="eventName">Event name.</param>
        /// <param name="GiftName">Gift name.</param>
        /// <param name="GiftPrice">Gift price.</param>
        /// <param name="GiftId">Gift ID.</param>
        /// <param name="status">Status</param>
        /// <param name="statusMessage">statusMessage message</param>
        void PushBenefitDetails(string eventName, string GiftName, double GiftPrice, string GiftId, string status, string statusMessage);

        /// <summary>
        /// Records the eSIM installation status.
        /// </summary>
        void PushEsimInstallation(string eventName, string status);

        /// <summary>
        /// Records engagement together with the login count.
        /// </summary>
        void PushAppEngagementEvent(string eventName, int loginCount, string status, string statusMessage);

        /// <summary>
        /// Records a payment event for a terminated account.
        /// </summary>
        void PushTerminatedAccountEvent(string eventName, string transactionMode, double amount, string cardType, string status, string statusMessage);

        /// <summary>
        /// Returns all inbox messages as AppInBoxItem objects.
        /// </summary>
        IList<AppInBoxItem> ReadAllInboxMessages();

        /// <summary>
        /// Records a redemption with its points and status.
        /// </summary>
        void PushViewEventWithCymevikRedemptionProperties(string eventName, string name, double points, string status, string statusDescription);
        /// <summary>
        /// Records an airport benefit opened from a notification.
        /// </summary>
        void PushAirPortBenefitFromNotificationEvent(string eventName);
        /// <summary>
        /// Pushes ARPU as a user property.
        /// </summary>
        void PushUserPropertyARPU(double arpu);
        /// <summary>
        /// Pushes event data for a list of terminated accounts.
        /// </summary>
        void PushTerminatedAccont(string eventName, List<TerminatedAccount> terminatedAccounts);
    }
}
