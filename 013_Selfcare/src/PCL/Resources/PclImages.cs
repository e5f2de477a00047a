namespace Selfcare.PCL.Resources
{
    /// <summary>
    /// Names of the app's images (drawable file names without extension), grouped as the screens use them.
    /// </summary>
    public static class PclImages
    {
        public const string Activate_Sim_Background = "activate_sim_background";
        public const string Activate_Sim_Image = "activate_sim_image";
        public const string Back = "back";
        public const string Back_Icon = "back_icon";
        public const string Brightness_Image = "brightness_image";
        public const string Burger_Menu = "burger_menu";
        public const string Calendar_Icon = "calendar_icon";
        public const string ChangePlanConfirmation = "change_plan_confirmation";
        public const string Close_Icon = "close_icon";
        public const string Close_IconWhite = "close_icon_white";
        public const string CreditCardIcon = "credit_card_icon";
        public const string CreditLimitCard_Icon = "credit_limit_card_icon";
        public const string DefaultProfilePhoto = "default_profile_photo";
        public const string Delivery_Image = "delivery_image";
        public const string DeviceVoucherTop = "device_voucher_top";
        public const string Digital_LTE_Voice_Confirmation = "digital_lte_voice_confirmation";
        public const string Doctype_File = "doctype_file";
        public const string Doctype_Img = "doctype_img";
        public const string Down_Arrow_Image = "down_arrow_image";
        public const string Entry_Page_Background_Image_EN = "entry_page_background_image_en";
        public const string ErrorAlert = "error_alert";
        public const string FiveGCompact = "five_g_compact";
        public const string FiveGFailure = "five_g_failure";
        public const string FiveGPending = "five_g_pending";
        public const string FiveGSuccess = "five_g_success";
        public const string ForceUpdateImage = "force_update_image";
        public const string HeaderImage = "header_image";
        public const string Help = "help";
        public const string Icon_Exit_process = "icon_exit_process";
        public const string Info_Icon = "info_icon";
        public const string LandingViewGirl = "landing_view_girl";
        public const string MapPin_Icon = "map_pin_icon";
        public const string MiniBill_Barred_warning_Icon = "mini_bill_barred_warning_icon";
        public const string Minibill_Header_Icon = "minibill_header_icon";
        public const string NearbyStoresList = "nearby_stores_list";
        public const string NearbyStoresMap = "nearby_stores_map";
        public const string New_Account_Image = "new_account_image";
        public const string OB_FixedIcon = "ob_fixed_icon";
        public const string OB_MobileIcon = "ob_mobile_icon";
        public const string OTPImage = "otp_image";
        public const string PaidIcon = "paid_icon";
        public const string PartiallyPaidIcon = "partially_paid_icon";
        public const string Red_Plus = "red_plus";
        public const string RemovePlan = "remove_plan";
        public const string Scan_Document = "scan_document";
        public const string Security_Check_Image = "security_check_image";
        public const string Share_Icon = "share_icon";
        public const string Sim_Card = "sim_card";
        public const string Sim_card_checkout = "sim_card_checkout";
        public const string Up_Arrow_Image = "up_arrow_image";
        public const string Warning_Icon = "warning_icon";
        public const string ic_Camera = "ic_camera";
        public const string ic_Gallery = "ic_gallery";
        public const string ic_digital_sim = "ic_digital_sim";
        public const string ic_digital_sim_red = "ic_digital_sim_red";
        public const string ico_photo = "ico_photo";
        public const string sucess_green = "sucess_green";

        public struct Addons
        {
            public const string Data = "addons_data";
            public const string MousbakAddon = "addons_mousbak_addon";
            public const string Roaming = "addons_roaming";
            public const string SMS = "addons_sms";
            public const string SawalifAddon = "addons_sawalif_addon";
            public const string Social = "addons_social";
            public const string UnlimitedAddon = "addons_unlimited_addon";
            public const string UnlimitedData = "addons_unlimited_data";
            public const string UnlimitedGaming = "addons_unlimited_gaming";
            public const string UnlimitedMusic = "addons_unlimited_music";
            public const string UnlimitedNightData = "addons_unlimited_night_data";
            public const string UnlimitedSMS = "addons_unlimited_sms";
            public const string UnlimitedSnapChatSmall = "addons_unlimited_snap_chat_small";
            public const string UnlimitedSocial = "addons_unlimited_social";
            public const string UnlimitedVideo = "addons_unlimited_video";
            public const string UnlimitedVoice = "addons_unlimited_voice";
            public const string UnlimitedWhatsAppData = "addons_unlimited_whats_app_data";
            public const string Voice = "addons_voice";
            public const string ro_credit_checkout = "addons_ro_credit_checkout";
        }

        public struct QuickActions
        {
            public const string BookAppointment = "quick_actions_book_appointment";
            public const string FAQ = "quick_actions_faq";
            public const string NearbyStores = "quick_actions_nearby_stores";
            public const string RechargeAndPayment = "quick_actions_recharge_and_payment";
            public const string TalkToUs = "quick_actions_talk_to_us";
            public const string TrackMySim = "quick_actions_track_my_sim";
            public const string TrackRequest = "quick_actions_track_request";
            public const string TrackTicket = "quick_actions_track_ticket";
        }

        public struct Recharge
        {
            public const string RechargeMoreCreditSmall = "recharge_recharge_more_credit_small";
            public const string RechargeMoreDataSmall = "recharge_recharge_more_data_small";
            public const string RechargeMoreInternationalSmall = "recharge_recharge_more_international_small";
            public const string RechargeWarning = "recharge_recharge_warning";
        }

        public struct RechargeSuccess
        {
            public const string DirectDebitSuccessImage = "recharge_success_direct_debit_success_image";
            public const string FiveGSuccessImage = "recharge_success_five_g_success_image";
            public const string GiftDescriptionImage = "recharge_success_gift_description_image";
            public const string RechargeFailureImage = "recharge_success_recharge_failure_image";
            public const string RechargeSuccessImage = "recharge_success_recharge_success_image";
        }

        public struct StickyMenu
        {
            public const string Home = "sticky_menu_home";
            public const string HomeSelected = "sticky_menu_home_selected";
            public const string More_Icon_Default = "sticky_menu_more_icon_default";
            public const string More_Icon_Selected = "sticky_menu_more_icon_selected";
            public const string MyPlan = "sticky_menu_my_plan";
            public const string MyPlanSelected = "sticky_menu_my_plan_selected";
            public const string Shop = "sticky_menu_shop";
            public const string ShopSelected = "sticky_menu_shop_selected";
            public const string Special_Offer_Icon_Default = "sticky_menu_special_offer_icon_default";
            public const string Special_Offer_Icon_Selected = "sticky_menu_special_offer_icon_selected";
            public const string SpecilOfferWithBadge = "sticky_menu_specil_offer_with_badge";
            public const string SpecilOfferWithBadgeSelected = "sticky_menu_specil_offer_with_badge_selected";
            public const string Sticky = "sticky_menu_sticky";
        }
    }
}
