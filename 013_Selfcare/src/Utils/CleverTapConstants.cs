/*
 * Holds the fixed strings an analytics client needs: account credentials for two tiers, one upload
 * endpoint, and names for screens, button and tap actions, popups, list items, outcomes and
 * feature-level events, each group in a nested struct. The class runs no logic of its own. Callers
 * read a field and pass its value on, so the value, not the field name, is what ends up in an
 * event. A few values are composite format strings with a {0} slot that the caller fills, for
 * example with string.Format, before sending. Every field is static readonly rather than const, so
 * values are read at run time and cannot serve as switch case labels or attribute arguments.
 */
namespace Selfcare.Utils;

/// <summary>
/// A static class cannot be instantiated, so every value is reached through a path such as
/// CleverTapConstants.ScreenName.HOME. Some field names occur in more than one struct with
/// different values, such as HOME or OB_PRODUCT, so qualify each reference with its struct.
/// </summary>
public static class CleverTapConstants
{
    /// <summary>
    /// Account ID and token for the PROD suffix. The ID, token and passcode that share a suffix
    /// form one set, but nothing in the type system ties them together, so pairing a PROD ID with a
    /// QA token still compiles.
    /// </summary>
    public static readonly string CLEVERTAP_ACCOUNT_ID_PROD = "YOUR_CLEVERTAP_ACCOUNT_ID_PROD";
    public static readonly string CLEVERTAP_ACCOUNT_TOKEN_PROD = "YOUR_CLEVERTAP_ACCOUNT_TOKEN_PROD";

    /// <summary>
    /// QA counterparts of the PROD ID and token above; their names differ from the PROD pair only
    /// in the suffix.
    /// </summary>
    public static readonly string CLEVERTAP_ACCOUNT_ID_QA = "YOUR_CLEVERTAP_ACCOUNT_ID_QA";
    public static readonly string CLEVERTAP_ACCOUNT_TOKEN_QA = "YOUR_CLEVERTAP_ACCOUNT_TOKEN_QA";

    /// <summary>
    /// The passcodes sit apart from the ID and token pairs but follow the same PROD/QA suffix, so
    /// choosing a tier means picking three fields, not two.
    /// </summary>
    public static readonly string CLEVERTAP_ACCOUNT_PASSCODE_PROD = "YOUR_CLEVERTAP_ACCOUNT_PASSCODE_PROD";
    public static readonly string CLEVERTAP_ACCOUNT_PASSCODE_QA = "YOUR_CLEVERTAP_ACCOUNT_PASSCODE_QA";

    /// <summary>
    /// The only endpoint in the class, with no PROD or QA variant. Because the field is readonly
    /// rather than const, code in other assemblies reads it at run time, so changing it needs only
    /// this assembly rebuilt.
    /// </summary>
    public static readonly string CLEVERTAP_UPLOAD_EVENTS_URL = "https://api.clevertap.com/1/upload";

    /// <summary>
    /// Screen names, one string per page. A struct holding only static fields serves as a named
    /// group here; an instance of it would carry no data. Field names and values are written
    /// independently and do not always match word for word, so trace an event by searching for its
    /// value rather than its field name.
    /// </summary>
    public struct ScreenName
    {
        /// <summary>
        /// Same text as ButtonActionName.HOME, so a bare "Home" does not tell a screen name from a
        /// button action; only the struct it was read from separates them.
        /// </summary>
        public static readonly string HOME = "Home";
        public static readonly string MY_ACCOUNT = "My_Account";
        public static readonly string APPLY_FOR_HOME_BROADBAND = "Apply_For_Home_Broadband";
        public static readonly string MY_PLAN = "My_Plan";
        public static readonly string MY_ADDONS = "My_AddOns";
        public static readonly string CALL_HISTORY = "Call_History";
        public static readonly string BILLS = "Bills";
        public static readonly string COMMITMENTS = "Commitments";
        public static readonly string CHANGE_BASE_PLAN = "Change_Base_Plan";
        public static readonly string USER_PROFILE_SETTINGS = "User_Profile_Settings";
        public static readonly string ADD_ONS = "Add_Ons";
        public static readonly string REWARDS_GIFTS = "Rewards_Gifts";
        public static readonly string SPECIALOFFER_YOURBENEFITS = "SpecialOffer_YourBenefits";
        public static readonly string SHAHRY_POSTPAID = "Shahry_Postpaid";
        public static readonly string HALA_PREPAID = "Hala_Prepaid";
        public static readonly string FIBRE_HOME_INTERNET = "Fibre_Home_Internet";
        public static readonly string SMARTPHONES = "Smartphones";
        public static readonly string SIM_REPLACEMENT = "Sim_Replacement";
        public static readonly string SIM_REPLACEMENT_OTP = "Sim_Replacement_OTP";
        public static readonly string SIM_REPLACEMENT_CHECKOUT = "Sim_Replacement_Checkout";
        public static readonly string VOUCHER_REDEMPTION = "Voucher_Redemption";
        public static readonly string LOCAL_CREDIT_TRANSFER = "Local_Credit_Transfer";
        public static readonly string INTL_CREDIT_TRANSFER = "Intl_Credit_Transfer";
        /// <summary>
        /// Differs only in letter case from ActionEventName.QUICK_PAYMENT, so an ordinal,
        /// case-sensitive comparison treats the two as different strings.
        /// </summary>
        public static readonly string QUICK_PAYMENT = "Quick_payment";
        /// <summary>
        /// Identical to ActionEventName.DATA_GIFTING. The same holds for COMMITMENTS and
        /// BOOK_APPOINTMENT in this struct, so these screen names equal feature event names and
        /// cannot be told apart by value.
        /// </summary>
        public static readonly string DATA_GIFTING = "Data_Gifting";
        public static readonly string PAYMENT_HISTORY = "Payment_History";
        public static readonly string NOJOOM_PROGRAM = "Nojoom_Program";
        public static readonly string ROAMING_INFORMATION = "Roaming_Information";
        public static readonly string PAYMENT_CARDS = "Payment_Cards";
        public static readonly string FAQ = "Faq";
        public static readonly string CYMEVIK_CARE = "Cymevik_Care";
        public static readonly string STORES_NEARBY = "Stores_Nearby";
        public static readonly string RETRIEVE_PUK = "Retrieve_Puk";
        public static readonly string BOOK_APPOINTMENT = "Book_Appointment";
        public static readonly string BOOK_APPOINTMENT_HISTORY = "Book_Appointment_History";
        public static readonly string SEND_FEEDBACK = "Send_Feedback";
        public static readonly string SIGN_OUT = "Sign_Out";
        public static readonly string ADDONS_DATA = "Addons_Data";
        public static readonly string ADDONS_VOICE = "Addons_Voice";
        public static readonly string ADDONS_DIGITAL = "Addons_Digital";
        public static readonly string ADDONS_ROAMIMG = "Addons_Roaming";
        public static readonly string ADDONS_CHECKOUT = "Addons_Checkout";
        public static readonly string SHOP_POST_LOGIN = "Shop_Post_Login";
        public static readonly string MORE_POST_LOGIN = "More_Post_Login";
        public static readonly string MORE_PRE_LOGIN = "More_Pre_Login";
        public static readonly string CHOOSE_A_PLAN = "Choose_A_Plan";
        public static readonly string SPECIAL_OFFERS = "Special_Offers";
        public static readonly string REWARDED_GIFTS = "Rewarded_Gifts";
        public static readonly string RECHARGE_PAGE = "Rechage_Page";
        public static readonly string BILL_HISTORY = "Bill_History";
        public static readonly string RAISE_A_TRACK_TICKET = "Raise_A_Track_Ticket";
        public static readonly string RAISE_A_TICKET = "Raise_A_Ticket";
        public static readonly string TRACK_MY_TICKET = "Track_My_Ticket";
        public static readonly string UPGRADE_TO_5G = "Upgrade_to_5G";
        public static readonly string ENTERTAINMEMENT = "Entertainmement";
        public static readonly string GIFT_CARDS = "Gift_Cards";
        public static readonly string GIFT_CARDS_PURCHASE_HISTORY = "Gift_Cards_Purchase_History";
        /// <summary>
        /// Screen names for the onboarding pages. ButtonActionName also has fields named
        /// OB_PRODUCT, OB_SIM and OB_PLAN, but those hold {0} format strings, so the struct prefix
        /// decides which one is meant.
        /// </summary>
        public static readonly string OB_PRODUCT = "OnBoarding_Product_Page";
        public static readonly string OB_SIM = "OnBoarding_Sim_Page";
        public static readonly string OB_PLAN = "OnBoarding_Plan_Page";
        public static readonly string OB_NUMBER = "OnBoarding_Number_Page";
        public static readonly string OB_VELTEZO = "OnBoarding_Veltezo_Page";
        public static readonly string OB_CHECKOUT = "OnBoarding_Checkout_Page";
        public static readonly string PRETOPOST = "PreToPost_Page";
        public static readonly string BILLPAYMENTPAGE = "Bill_Payment_Page";
        /// <summary>
        /// These two fields use Pascal case and their names equal their values, unlike the
        /// upper-case names around them, so search for either form to find them.
        /// </summary>
        public static readonly string ScanningOptionsPage = "ScanningOptionsPage";
        public static readonly string TheqaCivilIdPage = "TheqaCivilIdPage";
        /// <summary>
        /// Pages of the MNP flow. The matching selection actions are the MNP_*_SELECTED format
        /// strings in ButtonActionName, which must be filled with a value before use.
        /// </summary>
        public static readonly string MNP_CHOOSE_SERVICE_TYPE_PAGE = "MNP_Choose_Service_Type_Page";
        public static readonly string MNP_CHOOSE_SIM_TYPE_PAGE = "MNP_Choose_Sim_Type_Page";
        public static readonly string MNP_CHOOSE_PLAN_PAGE = "MNP_Choose_Plan_Page";
        public static readonly string MNP_NUMBER_VERIFICATION_PAGE = "MNP_Number_Verification_Page";
        public static readonly string MNP_CHECKOUT_PAGE = "MNP_CheckOut_Page";
    }

    /// <summary>
    /// Names for button presses and similar control actions. Most are complete strings, but some
    /// near the end carry a {0} slot and must be formatted first; a caller that sends one
    /// unformatted sends the literal braces in the text.
    /// </summary>
    public struct ButtonActionName
    {
        /// <summary>
        /// Actions on the home screen, whose values start with Home_. Several have MyPlan_ twins
        /// further down, such as the addon renew and cancel pairs, so the screen prefix is the only
        /// difference between them.
        /// </summary>
        public static readonly string HOME_ROAMING_ADDONS_BTN = "Home_Roaming_Addons_Btn";
        public static readonly string HOME_DATA_ADDONS_BTN = "Home_Data_Addons_Btn";
        public static readonly string HOME_VOICE_ADDONS_BTN = "Home_Voice_Addons_Btn";
        public static readonly string HOME_DIGITAL_ADDONS_BTN = "Home_Digital_Addons_Btn";
        public static readonly string HOME_ADDON_BTN = "Home_Addon_Btn";
        public static readonly string HOME_PAY_NOW_BTN = "Home_Pay_Now_Btn";
        public static readonly string HOME_RECHARGE_BTN = "Home_Recharge_Btn";
        public static readonly string HOME_NOJOOM_BTN = "Home_Nojoom_Btn";
        public static readonly string HOME_VIEW_ALL_PROMOTION_BTN = "Home_View_All_Promotion_Btn";
        public static readonly string HOME_CUST_FAV_VIEW_ALL_PROMOTION_BTN = "Home_Customer_Fav_View_All_Promotion_Btn";
        public static readonly string HOME_ONEINBOX_BTN = "Home_One_Inbox_Btn";
        public static readonly string HOME_MYPLAN_BTN = "Home_MyPlan_Btn";
        public static readonly string HOME_CHATBOT_BTN = "Home_ChatBot_Btn";

        /// <summary>
        /// Renew and cancel actions for addons on two screens. SuccessName and FailureName hold
        /// HOME_ADDONS_* and MYPLAN_ADDONS_* outcomes with the same stems, so a click and its
        /// result can be reported under related names.
        /// </summary>
        public static readonly string HOME_ADDONS_RENEW_BTN = "Home_Addons_Renew_Btn";
        public static readonly string HOME_ADDONS_CANCEL_BTN = "Home_Addons_Cancel_Btn";
        public static readonly string MYPLAN_ADDONS_RENEW_BTN = "MyPlan_Addons_Renew_Btn";
        public static readonly string MYPLAN_ADDONS_CANCEL_BTN = "MyPlan_Addons_Cancel_Btn";

        public static readonly string PAGE_CLOSE_BTN = "Page_Close_Butn";
        public static readonly string HOME_WHATSAPP_BTN = "Home_WhatsApp_Btn";
        public static readonly string MYPLAN_RECHARGE_BTN = "MyPlan_Recharge_Btn";
        public static readonly string MYPLAN_NEWPLAN_BTN = "MyPlan_NewPlan_Btn";
        public static readonly string MYPLAN_CHANGEPLAN_BTN = "MyPlan_ChangePlan_Btn";

        public static readonly string MYPLAN_ADDON_BTN = "MyPlan_Addon_Btn";
        public static readonly string MYPLAN_ADD_NEW_BUNDLE_BTN = "MyPlan_Add_New_Bundle_Btn";
        public static readonly string MYPLAN_INVOICES_BTN = "MyPlan_Invoices_Btn";
        public static readonly string MYPLAN_PAYNOW_BTN = "MyPlan_PayNow_Btn";
        public static readonly string MYPLAN_UNBILLED_PAYNOW_BTN = "MyPlan_Unbilled_PayNow_Btn";
        /// <summary>
        /// Auto-renewal toggles for the plan. Similar toggles appear below as MYPLAN_ADDONS_* and
        /// as unprefixed ENABLE_AUTO_RENEWAL and STOP_AUTO_RENEWAL, each a distinct string, so
        /// choosing the wrong one files the event under another name.
        /// </summary>
        public static readonly string MYPLAN_STOP_AUTO_RENEWAL = "MyPlan_Stop_Auto_Renewal";
        public static readonly string MYPLAN_ENABLE_AUTO_RENEWAL = "MyPlan_Enable_Auto_Renewal";
        public static readonly string MYPLAN_CHANGE_CREDIT_LIMIT_BTN = "MyPlan_Change_Credit_Limit_Btn";
        public static readonly string MYPLAN_EASY_CREDIT_BTN = "MyPlan_Easy_Credit_Btn";

        public static readonly string MYPLAN_SMS_BTN = "MyPlan_Sms_Btn";
        public static readonly string MYPLAN_VOICE_BTN = "MyPlan_Voice_Btn";
        public static readonly string MYPLAN_IWANT_BTN = "MyPlan_IWant_Btn";
        public static readonly string HOME_PROMOTION_SERVICES_BTN = "Home_Promotion_Services_Btn";
        /// <summary>
        /// These values carry no screen prefix, so two screens that use them send the same string
        /// and the value alone cannot say where the press happened.
        /// </summary>
        public static readonly string ONE_TIME_BTN = "One_Time_Btn";
        public static readonly string AUTO_RENEW_BTN = "Auto_Renew_Btn";
        public static readonly string CONTINUE_BTN = "Continue_Btn";
        /// <summary>
        /// The value names a tab view rather than a button press, although it is filed with the
        /// button actions.
        /// </summary>
        public static readonly string MYPLAN_TAB_VIEWED = "MyPlan_Tab_Viewed";

        public static readonly string MYPLAN_ADDONS_ENABLE_AUTO_RENEWAL = "MyPlan_Addons_Enable_Auto_Renewal";
        public static readonly string MYPLAN_ADDONS_STOP_AUTO_RENEWAL = "MyPlan_Addons_Stop_Auto_Renewal";
        public static readonly string ENABLE_AUTO_RENEWAL = "Enable_Auto_Renewal";
        public static readonly string STOP_AUTO_RENEWAL = "Stop_Auto_Renewal";

        /// <summary>
        /// Proceed actions for the two credit transfers. SuccessName and FailureName hold outcomes
        /// with the same stems, so the press and its result share the Local_Credit_Transfer and
        /// Intl_Credit_Transfer prefixes.
        /// </summary>
        public static readonly string LOCAL_CREDIT_TRANSFER_PROCEED_BTN = "Local_Credit_Transfer_Proceed_btn";

        public static readonly string INTL_CREDIT_TRANSFER_PROCEED_BTN = "Intl_Credit_Transfer_Proceed_Btn";

        public static readonly string EDIT_PROFILE_BTN = "Edit_Profile_Btn";

        public static readonly string SEND_VERIFICATION_EMAIL_BTN = "Send_Verification_Email_Btn";

        /// <summary>
        /// Language choices and a login-method toggle from the settings screens. SAVE_CHANGES_BTN
        /// carries no screen prefix in its value.
        /// </summary>
        public static readonly string ENGLISH_BTN = "English_Btn";
        public static readonly string ARABIC_BTN = "Arabic_Btn";
        public static readonly string FINGERPRINT_LOGIN_BTN = "FingerPrint_Login_Btn";
        public static readonly string SAVE_CHANGES_BTN = "Save_Changes_Btn";

        public static readonly string SEARCH_CALL_HISTORY_BTN = "Search_Call_History_Btn";

        public static readonly string MYPLAN_DETAIL_BTN = "MyPlan_Detail_Btn";
        public static readonly string MYPLAN_BYOP_BTN = "MyPlan_Byop_Btn";
        public static readonly string CHANGE_ADDON_BTN = "Change_AddOn_Btn";
        public static readonly string REMOVE_ADDON_BTN = "Remove_AddOn_Btn";

        /// <summary>
        /// Payment-source choices. USE_ANOTHER_CARD_RADIO_BTN differs from USE_ANOTHER_CARD_BTN
        /// further down only by the Radio_ part, so the two are reported as separate actions.
        /// </summary>
        public static readonly string USE_ANOTHER_CARD_RADIO_BTN = "Use_Another_Card_Radio_Btn";
        public static readonly string USE_CREDIT_BALANCE_RADIO_BTN = "Use_Credit_Balance_Radio_Btn";
        public static readonly string CONFIRM_ORDER_BTN = "Confirm_Order_Btn";

        public static readonly string PROCEED_WITH_SELECTED_LOCATION_BTN = "Proceed_With_Selected_Location_Btn";
        public static readonly string ORDER_NOW_BTN = "Order_Now_Btn";
        public static readonly string KNOW_MORE_BTN = "Know_More_Btn";

        /// <summary>
        /// Actions from the home broadband flow's steps, with values free of screen prefixes. The
        /// related outcomes, such as ID_SCAN and FTTH_REQUEST_SUBMIT, live in SuccessName and
        /// FailureName.
        /// </summary>
        public static readonly string SCAN_YOUR_ID_BTN = "Scan_Your_Id_Btn";
        public static readonly string CHANGE_LOCATION_BTN = "Change_Location_Btn";
        public static readonly string CHANGE_PLAN_BTN = "Change_Plan_Btn";
        public static readonly string ACCEPT_TERMS_RADIO_BTN = "Accept_Terms_Radio_Btn";
        public static readonly string CONFIRM_BTN = "Confirm_Btn";

        public static readonly string QUICK_PAYMENT_PROCEED_BTN = "Quick_Payment_Proceed_Btn";

        /// <summary>
        /// Confirm action for data gifting. Its outcomes are DATA_GIFTING_TRANSFER_SUCCESS and
        /// DATA_GIFTING_TRANSFER_FAILURE, whose values use a longer stem than this one.
        /// </summary>
        public static readonly string DATA_GIFTING_CONFIRM_BTN = "Data_Gifting_Confrim_Btn";

        public static readonly string RETRIEVE_PUK_SUBMIT_BTN = "Retrieve_Puk_Submit_Btn";
        public static readonly string SIM_REPLACEMENT_PROCEED_BTN = "Sim_Replacement_Proceed_Btn";

        /// <summary>
        /// The field name mixes cases, but the value keeps OTP in upper case, matching
        /// ScreenName.SIM_REPLACEMENT_OTP.
        /// </summary>
        public static readonly string SIM_REPLACEMENT_Resend_OTP_BTN = "Sim_Replacement_Resend_OTP_Btn";

        public static readonly string BOOK_APPOINTMENT_BTN = "Book_Appointment_Btn";

        ///Rewarded Gifts
        public static readonly string REWARDED_GIFTS_SCRATCHCARD_BTN = "Rewarded_Gifts_ScratchCard_Btn";
        /// <summary>
        /// Paired with the scratch card action above; both values share the
        /// Rewarded_Gifts_ScratchCard prefix, so a prefix filter returns the open and the close
        /// together.
        /// </summary>
        public static readonly string REWARDED_GIFTS_SCRATCHCARD_CLOSE_BTN = "Rewarded_Gifts_ScratchCard_Close_Btn";

        ///Special Offer And Your Benefits
        public static readonly string PROCEED_BTN = "Proceed_Btn";

        /// <summary>
        /// Button-level action; ActionEventName.APPENGAGEMENT holds the feature-level name with the
        /// same stem.
        /// </summary>
        public static readonly string APPENGANEMENT_PLAY_BUTTON = "AppEngagement_Play_Button";

        /// <summary>
        /// Work Flow Button Actions
        /// </summary>
        public static readonly string PAY_NOW_BTN = "Pay_Now_Btn";

        /// <summary>
        /// Differs from USE_ANOTHER_CARD_RADIO_BTN above; see there.
        /// </summary>
        public static readonly string USE_ANOTHER_CARD_BTN = "Use_Another_Card_Btn";

        /// <summary>
        /// Button action for signing out; ScreenName.SIGN_OUT and ActionEventName.LOGOUT are
        /// separate strings for the page and the feature.
        /// </summary>
        public static readonly string SIGN_OUT_BTN = "Sign_Out_Btn";

        // MORE Nojoom
        public static readonly string NOJOOM_CYMEVIK_MONDAYS_BTN = "Nojoom_Cymevik_Mondays_Btn";
        /// <summary>
        /// Actions on the Nojoom screens. ScreenName.NOJOOM_PROGRAM and ActionEventName.NOJOOM hold
        /// the page and feature names, and every value here starts with Nojoom_.
        /// </summary>
        public static readonly string NOJOOM_REDEEM_POINTS_BTN = "Nojoom_Redeem_Points_Btn";
        public static readonly string NOJOOM_CYMEVIK_REDEMPTIONS_BTN = "Nojoom_Cymevik_Redemptions_Btn";
        public static readonly string NOJOOM_VIEW_DISCOUNT_BTN = "Nojoom_View_Discount_Btn";
        public static readonly string NOJOOM_HISTORY_BTN = "Nojoom_History_Btn";
        public static readonly string NOJOOM_TRANSFER_POINTS_BTN = "Nojoom_Transfer_Points_Btn";
        public static readonly string NOJOOM_VIEW_CARD_BTN = "Nojoom_View_Card_Btn";
        public static readonly string NOJOOM_REGISTER_NOW_BTN = "Nojoom_Register_Now_Btn";

        // MORE Payment History
        public static readonly string INVOICE_DETAILS_BTN = "Invoice_Details_Btn";

        // MORE Billing History Settings
        public static readonly string BILLING_HISTORY_SETTINGS_BTN = "Billing_History_Settings_Btn";
        /// <summary>
        /// Billing-history email actions. SEND_BTN and CHANGE_EMAIL_BTN below carry no
        /// Billing_History_ prefix, so a prefix filter misses them.
        /// </summary>
        public static readonly string RECEIVE_BILL_BY_EMAIL_BTN = "Receive_Bill_By_Email_Btn";
        public static readonly string BILLING_HISTORY_UPDATE_EMAIL_BTN = "Billing_History_Update_Email_Btn";
        public static readonly string BILLING_HISTORY_CHANGE_EMAIL_BTN = "Billing_History_Change_Email_Btn";
        public static readonly string SEND_BTN = "Send_Btn";
        public static readonly string CHANGE_EMAIL_BTN = "Change_Email_Btn";
        public static readonly string BACK_TO_HOME_BTN = "Back_To_Home_Btn";
        /// <summary>
        /// Holds Close_Btn, while PAGE_CLOSE_BTN holds a different value, so the two close actions
        /// are reported under separate names.
        /// </summary>
        public static readonly string Close_BTN = "Close_Btn";

        // MORE Cards Page
        public static readonly string DELETE_SAVED_CARDS_BTN = "Delete_Saved_Cards_Btn";

        //Support Page
        public static readonly string SUBMIT_TICKET = "Submit_Ticket";
        /// <summary>
        /// Ticket actions without the _Btn ending. ActionEventName.RAISE_TICKET and TRACK_TICKET
        /// use joined words such as TrackTicket, so the button and feature values for tickets share
        /// no exact text.
        /// </summary>
        public static readonly string TRACK_TICKET = "Track_Ticket";
        public static readonly string FILTER_TICKET = "Filter_Ticket";

        public static readonly string LEARN_MORE = "Learn_More";

        /// <summary>
        /// Same text as ScreenName.HOME; see there.
        /// </summary>
        public static readonly string HOME = "Home";

        public static readonly string VISIT_ESHOP = "Visit_Eshop";

        public static readonly string UPGRADE_NOW = "Upgrade_Now";
        public static readonly string ENTERTAINMEMENT_SUBSCRIBE_BTN = "Entertainmement_Subscribe_Btn";
        /// <summary>
        /// The value starts with Entertainmement_, the same prefix as
        /// ENTERTAINMEMENT_SUBSCRIBE_BTN, so filtering by that prefix groups the gift card confirm
        /// with the entertainment subscribe action.
        /// </summary>
        public static readonly string GIFT_CARDS_CONFIRM_BTN = "Entertainmement_Confirm_Btn";
        public static readonly string SPECIAL_OFFER_ACCEPT_BTN = "Special_Offer_Accept_Btn";
        public static readonly string SPECIAL_OFFER_REJECT_BTN = "Special_Offer_Reject_Btn";

        public static readonly string OB_BUY_SIM = "OnBoarding_Buy_Sim";
        /// <summary>
        /// Format strings. string.Format(OB_PRODUCT, "X") yields "OnBoarding_Product_X". A null
        /// argument formats as no text, leaving the value ending in the underscore.
        /// </summary>
        public static readonly string OB_PRODUCT = "OnBoarding_Product_{0}";
        public static readonly string OB_SIM = "OnBoarding_Sim_{0}";
        public static readonly string OB_PLAN = "OnBoarding_Plan_{0}";

        /// <summary>
        /// The slot sits mid-string: string.Format(SCANNING_OPTINOS, "A") gives
        /// "Scanning_Option_A_Selected".
        /// </summary>
        public static readonly string SCANNING_OPTINOS = "Scanning_Option_{0}_Selected";

        //MNP
        public static readonly string MNP_CHOOSE_SERVICE_TYPE_SELECTED = "MNP_Service_Type_Selected_{0}";
        public static readonly string MNP_CHOOSE_SIM_TYPE_SELECTED = "MNP_Choose_Sim_Type_Selected_{0}";
        public static readonly string MNP_CHOOSE_PLAN_SELECTED = "MNP_Choose_Plan_Selected_{0}";
        public static readonly string MNP_NUMBER_CONNECTION_SELECTED = "MNP_Number_Connection_Selected_{0}";

        //Terminated New Page
        public static readonly string TERMINATED_ACCOUNT_PAY_BUTTON_CLICK = "Terminated_Account_Pay_Button_Click";
    }

    /// <summary>
    /// Taps on whole sections of the home screen, kept apart from button presses; each value names
    /// a section, not a control.
    /// </summary>
    public struct TapActionName
    {
        public static readonly string HOME_PROFILE_SECTION = "Home_Profile_Section";
        public static readonly string HOME_BALANCE_SECTION = "Home_Balance_Section";
        public static readonly string HOME_PLANS_SECTION = "Home_Plans_Section";
        public static readonly string HOME_ADDDONS_SECTION = "Home_AddOns_Section";
    }

    /// <summary>
    /// Popup responses with no screen in the value, so the value alone does not say which popup was
    /// answered.
    /// </summary>
    public struct PopupActionName
    {
        public static readonly string POPUP_NO = "Popup_No";
        public static readonly string POPUP_YES = "Popup_Yes";
        public static readonly string POPUP_OK = "Popup_Ok";
        public static readonly string POPUP_CANCEL = "Popup_Cancel";
        /// <summary>
        /// Lacks the Popup_ prefix the other fields here share, so filtering on Popup_ leaves it
        /// out.
        /// </summary>
        public static readonly string RETRY = "Retry";

    }

    /// <summary>
    /// List interactions. ITEM_TAPPED and ITEM_SELECTED take a {0} value, so
    /// string.Format(ITEM_SELECTED, 3) gives "Item_Selected_3". The other fields are complete
    /// strings.
    /// </summary>
    public struct ListItemActionName
    {
        public static readonly string ITEM_TAPPED = "Item_Taped_{0}";
        public static readonly string ITEM_SELECTED = "Item_Selected_{0}";
        public static readonly string MORE_INTERNET_ITEM_SELECTED = "More_Internet_Item_Selected";
        public static readonly string List_Plan_Item_Selected = "List_Plan_Item_Selected";
        public static readonly string List_Addon_Item_Selected = "List_Addon_Item_Selected";
        public static readonly string List_Special_Offers_Item_Selected = "List_Special_Offer_Item_Selected";
    }

    /// <summary>
    /// Outcome names for operations that succeed. Each field here has a FailureName counterpart
    /// with the same stem, for example LOCAL_CREDIT_TRANSFER_SUCCESS and
    /// LOCAL_CREDIT_TRANSFER_FAILED, so code that reports a result picks one of a pair.
    /// </summary>
    public struct SuccessName
    {
        public static readonly string LOCAL_CREDIT_TRANSFER_SUCCESS = "Local_Credit_Transfer_Success";
        public static readonly string INTL_CREDIT_TRANSFER_SUCCESS = "Intl_Credit_Transfer_Success";

        public static readonly string HOME_ADDONS_RENEW_SUCCESS = "Home_Addons_Renew_Success";
        public static readonly string HOME_ADDONS_CANCEL_SUCCESS = "Home_Addons_Cancel_Success";
        public static readonly string MYPLAN_PLAN_RENEW_SUCCESS = "MyPlan_Plan_Renew_Success";
        public static readonly string MYPLAN_PLAN_CANCEL_SUCCESS = "MyPlan_Plan_Cancel_Success";
        public static readonly string MYPLAN_ADDONS_RENEW_SUCCESS = "MyPlan_Addons_Renew_Success";
        public static readonly string MYPLAN_ADDONS_CANCEL_SUCCESS = "MyPlan_Addons_Cancel_Success";

        /// <summary>
        /// Outcomes of loading lists, not of buying; the purchase outcomes follow as separate
        /// pairs, so a list load and a purchase never share a value.
        /// </summary>
        public static readonly string MYPLAN_PLANS_LIST_SUCCESS = "MyPlan_Plans_List_Success";
        public static readonly string MYPLAN_ADDONS_LIST_SUCCESS = "MyPlan_Addons_List_Success";

        public static readonly string MYPLAN_ADDONS_PURCHASE_SUCCESS = "MyPlan_Addons_Purchase_Success";
        public static readonly string MYPLAN_PLANS_PURCHASE_SUCCESS = "MyPlan_Plans_Purchase_Success";

        public static readonly string VERIFICATION_EMAIL_SUCCESS = "Verification_Email_Success";

        public static readonly string SAVE_PROFILE_SUCCESS = "Save_Profile_Success";

        public static readonly string CALL_HISTORY_LIST_SUCCESS = "Call_History_List_Success";

        public static readonly string ADD_ONS_LIST_SUCCESS = "Add_Ons_List_Success";

        public static readonly string ADD_ONS_ROAMING_LIST_SUCCESS = "Add_Ons_Roaming_List_Success";

        public static readonly string GET_AVAILABLE_TECHNOLOGIES_SUCCESS = "Get_Available_Technologies_Success";
        public static readonly string GET_FTTH_PLANS_SUCCESS = "Get_FTTH_PLANS_Success";

        public static readonly string GET_FTTH_CITY_SUCCESS = "Get_FTTH_City_Success";

        public static readonly string ID_SCAN_SUCCESS = "Id_Scan_Success";

        public static readonly string FTTH_REQUEST_SUBMIT_SUCCESS = "Ftth_Request_Submit_Success";

        public static readonly string DATA_GIFTING_TRANSFER_SUCCESS = "Data_Gifting_Transfer_Success";

        public static readonly string RETRIEVE_PUK_SUCCESS = "Retrieve_Puk_Success";

        public static readonly string GET_RECHARGE_OPTIONS_SUCCESS = "Get_Recharge_Options_Success";

        public static readonly string GET_SAVED_CARDS_SUCCESS = "Get_Saved_Cards_Success";

        public static readonly string DATA_ADD_ONS_SUCCESS = "Data_Add_Ons_Success";

        public static readonly string ROAMING_ADD_ONS_SUCCESS = "Roaming_Add_Ons_Success";

        public static readonly string BOOK_APPOINTMENT_SUCCESS = "Book_Appointment_Success";

        public static readonly string SEND_FEEDBACK_SUCCESS = "Send_Feedback_Success";

        public static readonly string VERIFY_EMAIL_SUCCESS = "Verify_Email_Success";

        public static readonly string SAVED_CARDS_SUCCESS = "Saved_Cards_Success";

        public static readonly string SUBMIT_TICKET_SUCCESS = "Submit_Ticket_Success";

        public static readonly string VALIDATE_5G_SERVICE_SUCCESS = "Validate_5G_Service_Success";
        public static readonly string UPGRADE_TO_5G_SUCCESS = "Upgrade_To_5G_Success";
        public static readonly string VAS_ENTERTAINMEMENT_SUCCESS = "Vas_Entertainmement_Success";

        public static readonly string GIFT_CARDS_PURCHASE_SUCCESS = "Gift_Cards_Purchase_Success";

        public static readonly string QUICK_PAYMENT_SUCCESS = "Quick_Payment_Success";

        public static readonly string QUICK_LOGIN_SUCCESS = "Quick_Login_Success";

        public static readonly string NORMAL_LOGIN_SUCCESS = "Normal_Login_Success";

        /// <summary>
        /// A generic outcome with no operation in its value. Its FailureName counterpart, FAILURE,
        /// holds Failed rather than Failure.
        /// </summary>
        public static readonly string SUCCESS = "Success";

        /// <summary>
        /// These values mix an upper-case middle with mixed-case ends, so case-sensitive matching
        /// must use the exact text shown.
        /// </summary>
        public static readonly string GET_SPECIAL_OFFER_ADDON_PLANS_SUCCESS = "Get_SPECIAL_OFFER_ADDON_PLANS_Success";
        public static readonly string SPECIAL_OFFER_ADDON_PLANS_ACCEPT_SUCCESS = "SPECIAL_OFFER_ADDON_PLANS_Accept_Success";

        //MNP
        public static readonly string MNP_NUMBER_OTP_VERIFICATION_SUCCESS = "MNP_Number_OTP_Verification_Success";

        //Terminated New Page
        public static readonly string TERMINATED_ACCOUNT_LIST_SUCCESS = "Terminated_Account_List_Success";

    }

    /// <summary>
    /// Failure outcomes. Endings vary between _Failed and _Failure from one operation to the next,
    /// so a filter on one ending misses the others.
    /// </summary>
    public struct FailureName
    {
        public static readonly string LOCAL_CREDIT_TRANSFER_FAILED = "Local_Credit_Transfer_Failed";
        public static readonly string INTL_CREDIT_TRANSFER_FAILED = "Intl_Credit_Transfer_Failed";

        public static readonly string HOME_ADDONS_RENEW_FAILED = "Home_Addons_Renew_Failed";
        public static readonly string HOME_ADDONS_CANCEL_FAILED = "Home_Addons_Cancel_Failed";
        public static readonly string MYPLAN_PLAN_RENEW_FAILED = "MyPlan_Plan_Renew_Failed";
        public static readonly string MYPLAN_PLAN_CANCEL_FAILED = "MyPlan_Plan_Cancel_Failed";
        public static readonly string MYPLAN_ADDONS_RENEW_FAILED = "MyPlan_Addons_Renew_Failed";
        public static readonly string MYPLAN_ADDONS_CANCEL_FAILED = "MyPlan_Addons_Cancel_Failed";

        public static readonly string MYPLAN_PLANS_LIST_FAILED = "MyPlan_Plans_List_Failed";
        public static readonly string MYPLAN_ADDONS_LIST_FAILED = "MyPlan_Addons_List_Failed";

        public static readonly string MYPLAN_ADDONS_PURCHASE_FAILED = "MyPlan_Addons_Purchase_Failed";
        public static readonly string MYPLAN_PLANS_PURCHASE_FAILED = "MyPlan_Plans_Purchase_Failed";

        public static readonly string VERIFICATION_EMAIL_FAILURE = "Verification_Email_Failure";

        public static readonly string SAVE_PROFILE_FAILURE = "Save_Profile_Failure";

        public static readonly string CALL_HISTORY_LIST_FAILED = "Call_History_List_Failed";

        public static readonly string ADD_ONS_LIST_FAILURE = "Add_Ons_List_Failure";

        public static readonly string ADD_ONS_ROAMING_LIST_FAILURE = "Add_Ons_Roaming_List_Failure";

        public static readonly string GET_AVAILABLE_TECHNOLOGIES_FAILURE = "Get_Available_Technologies_Failure";
        public static readonly string GET_FTTH_PLANS_FAILURE = "Get_FTTH_PLANS_Failure";
        public static readonly string GET_FTTH_CITY_FAILURE = "Get_FTTH_City_Failure";

        public static readonly string ID_SCAN_FAILURE = "Id_Scan_Failure";

        public static readonly string FTTH_REQUEST_SUBMIT_FAILURE = "Ftth_Request_Submit_Failure";

        public static readonly string DATA_GIFTING_TRANSFER_FAILURE = "Data_Gifting_Transfer_Failure";

        public static readonly string RETRIEVE_PUK_FAILURE = "Retrieve_Puk_Failure";

        public static readonly string GET_SAVED_CARDS_FAILURE = "Get_Saved_Cards_Failure";

        public static readonly string GET_RECHARGE_OPTIONS_FAILURE = "Get_Recharge_Options_Failure";

        public static readonly string DATA_ADD_ONS_FAILURE = "Data_Add_Ons_Failure";

        public static readonly string ROAMING_ADD_ONS_FAILURE = "Roaming_Add_Ons_Failure";

        public static readonly string BOOK_APPOINTMENT_FAILURE = "Book_Appointment_Failure";

        public static readonly string SEND_FEEDBACK_Failure = "Send_Feedback_Failure";

        public static readonly string VERIFY_EMAIL_FAILURE = "Verify_Email_Failure";

        public static readonly string SAVED_CARDS_FAILURE = "Saved_Cards_Failure";

        public static readonly string SUBMIT_TICKET_FAILURE = "Submit_Ticket_Failure";

        public static readonly string VALIDATE_5G_SERVICE_FAILURE = "Validate_5G_Service_Failure";

        public static readonly string UPGRADE_TO_5G_FAILURE = "Upgrade_To_5G_Failure";
        public static readonly string VAS_ENTERTAINMEMENT_FAILURE = "Vas_Entertainmement_Failure";

        public static readonly string GIFT_CARDS_PURCHASE_FAILURE = "Gift_Cards_Purchase_Failure";

        public static readonly string QUICK_PAYMENT_FAILURE = "Quick_Payment_Failure";

        public static readonly string QUICK_LOGIN_FAILURE = "Quick_Login_Failure";

        public static readonly string NORMAL_LOGIN_FAILURE = "Normal_Login_Failure";

        /// <summary>
        /// FAILURE holds Failed. The two fields after it have no underscores in their values and do
        /// not follow the operation-plus-outcome pattern; each value equals its field name apart
        /// from letter case.
        /// </summary>
        public static readonly string FAILURE = "Failed";
        public static readonly string QUICKLOGINFAILURE = "QuickLoginFailure";
        public static readonly string QUICKLOGINUUID = "QuickLoginUUID";

        public static readonly string GET_SPECIAL_OFFER_ADDON_PLANS_FAILURE = "Get_SPECIAL_OFFER_ADDON_PLANS_Failure";
        public static readonly string SPECIAL_OFFER_ADDON_PLANS_ACCEPT_FAILURE = "SPECIAL_OFFER_ADDON_PLANS_Accept_Failure";

        //MNP
        public static readonly string MNP_NUMBER_OTP_VERIFICATION_FAILED = "MNP_Number_OTP_Verification_Failed";

        //Terminated New Page
        public static readonly string TERMINATED_ACCOUNT_LIST_FAILED = "Terminated_Account_List_Failed";

    }


    /// <summary>
    /// Feature-level names for whole flows rather than single controls, such as LOGIN or RECHARGE.
    /// Several are short forms, such as LCT, ICT and MNP, whose values equal their field names.
    /// </summary>
    public struct ActionEventName
    {
        public static readonly string LCT = "LCT";
        public static readonly string ICT = "ICT";
        public static readonly string QUICK_PAYMENT = "Quick_Payment";
        public static readonly string DATA_GIFTING = "Data_Gifting";
        public static readonly string LOGIN = "Login";
        public static readonly string SIGNUP = "Signup";
        public static readonly string LOGOUT = "Logout";
        public static readonly string RECHARGE = "Recharge";
        public static readonly string BILL_PAYMENT = "Bill_Payment";
        public static readonly string PRETOPOST = "Pre_to_Post";
        public static readonly string ADDON = "Addon";
        public static readonly string PLAN = "Plan";
        public static readonly string MORE_INTERNET = "More_Internet";
        /// <summary>
        /// The field name and value differ: the text Card_Payment is found here under PAYMENT_TYPE.
        /// </summary>
        public static readonly string PAYMENT_TYPE = "Card_Payment";
        public static readonly string STANDARD = "Standard";

        /// <summary>
        /// These values join their words with no underscores, unlike LOGIN above, so a search for
        /// Quick_ or Login_ does not match them.
        /// </summary>
        public static readonly string QUICKLOGIN = "QuickLogin";
        public static readonly string THEQALOGIN = "TheqaLogin";
        public static readonly string RECHARGEANDWIN = "RechargeAndWin";

        public static readonly string ONBOARDING = "OnBoarding";
        public static readonly string MNP = "MNP";
        public static readonly string VELTEZO = "Veltezo";
        public static readonly string THEQA = "Theqa";
        public static readonly string GIFTCARD = "GiftCard";

        public static readonly string BOOK_APPOINTMENT = "Book_Appointment";

        public static readonly string ENTERTAINMENT = "Entertainment";
        public static readonly string DONATION = "Donation";

        public static readonly string SENDFEEDBACK = "SendFeedback";

        public static readonly string SIMREPLACEMENT = "SimReplacement";
        public static readonly string DELETE_SAVED_CARDS = "DeleteSavedCards";

        //Tickets Page
        public static readonly string RAISE_TICKET = "RaiseTicket";
        public static readonly string TRACK_TICKET = "TrackTicket";

        public static readonly string AUTO_PAY = "AutoPay";

        public static readonly string NOJOOM = "Nojoom";

        public static readonly string SPECIALOFFER = "SpecialOffer";

        //My Account Updateuser ID
        public static readonly string UPDATEUSERID = "UpdateUserId";

        //Current Plan
        public static readonly string CURRENTPLAN = "CurrentPlan";
        public static readonly string CURRENTADDON = "CurrentAddon";

        //Banner Subscription
        public static readonly string BANNERSUBSCRIPTION = "BannerSubscription";

        //Commitments
        public static readonly string COMMITMENTS = "Commitments";

        /// <summary>
        /// Both values share the YourBenefits_ prefix and differ by View or Selected, so a prefix
        /// filter returns both.
        /// </summary>
        public static readonly string YOURBENEFITVIEW = "YourBenefits_View";
        public static readonly string YOURBENEFITSELECTED = "YourBenefits_Selected";

        /// <summary>
        /// The only value in this struct that starts with a lower-case letter, which matters for
        /// case-sensitive matching.
        /// </summary>
        public static readonly string ESIMINSTALLATION = "eSim_Installation";

        //AppEngagement
        public static readonly string APPENGAGEMENT = "AppEngagement";

        /// <summary>
        /// Feature-level counterpart of ButtonActionName.NOJOOM_CYMEVIK_REDEMPTIONS_BTN, which
        /// records the button rather than the feature.
        /// </summary>
        public static readonly string CYMEVIKREDEMTION = "CymevikRedemptions";

        public static readonly string AIR_PORT_BENEFIT_FROM_NOTIFICATION = "AirPortBenefitFromNotification";

        /// <summary>
        /// Both values start with TerminatedAccount, so a starts-with check on that text matches
        /// both of them.
        /// </summary>
        public static readonly string TERMINATEDACCOUNT = "TerminatedAccount";
        public static readonly string TERMINATEDACCOUNTAMOUNT = "TerminatedAccountAmount";
    }
}
