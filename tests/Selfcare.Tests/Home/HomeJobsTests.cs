// Side menu, home and help screens as a signed-in subscriber reaches them from the app's start on the device,
// against the backend stand-in (data/start.json, data/home.json).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Android.App;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.Droid;
using Selfcare.Droid.Activities;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Utils;
using SelfcareBackend;
using Xunit;

namespace Selfcare.Tests.Home
{
    [Collection("AndroidDevice")]
    public class HomeJobsTests : DeviceTest
    {
        public override void Dispose()
        {
            Language.AppLanguage = "en";
            SettingsManager.Locale = "en";
            Selfcare.Utils.GeneralUtils.isOfflineDataLoaded = false;
            base.Dispose();
        }

        static string Screen() => DeviceHost.Describe();

        /// <summary>Opens the side menu's Help and support section and its index-th item (live chat, FAQ, call
        /// history).</summary>
        static void OpenHelpItem(int index)
        {
            DeviceHost.Select(Id("activity_base_side_menu_list"), 2);
            DeviceHost.Select(Id("activity_base_side_menu_list"), 3 + index);
        }

        static JsonObject Data(Backend b, string area) => (JsonObject)b.Data(area);

        [Theory]
        [InlineData("RESIDENTIAL", true)]
        [InlineData("ENTERPRISE", false)]
        public void The_side_menu_lists_an_item_only_for_the_user_types_it_is_for(string userType, bool shown)
        {
            var callHistory = Data(backend, "start")["menu"][2]["subMenuItems"][2];
            callHistory["availableForUserTypes"] = new JsonArray(userType);
            SignIn();
            DeviceHost.Select(Id("activity_base_side_menu_list"), 2);
            Assert.Equal(shown, Screen().Contains("\"Call history\""));
            Assert.Contains("\"FAQ\"", Screen());
        }

        [Fact]
        public void Sign_out_in_the_side_menu_ends_the_session_and_opens_the_landing_page_to_sign_in_again()
        {
            SignIn();
            var token = Globals.NetworkHeader.SC_SSO_TOKEN;
            DeviceHost.Select(Id("activity_base_side_menu_list"), 5);

            Assert.IsType<NewLandingPageActivity>(Assert.Single(DeviceHost.Activities));
            Assert.False(UserManager.Instance.HasActiveUser);
            Globals.NetworkHeader.SC_SSO_TOKEN = token;
            RequestError refusal = null;
            WaitFor(() => (refusal = Record.ExceptionAsync(() => new UserBroker().GetPromotion(new BaseData())).GetAwaiter().GetResult() as RequestError) != null);
            Assert.Equal("Your session has expired. Please sign in again.", refusal?.Message);
            LogIn();
        }

        [Fact]
        public void The_side_menus_last_row_shows_the_apps_version_from_its_manifest()
        {
            SignIn();
            Assert.Contains("TextView #side_menu_item_title \"1.0\"", Screen());
        }

        [Fact]
        public void The_language_switch_restarts_the_app_with_the_arabic_texts()
        {
            SignIn();
            DeviceHost.Tap(Id("activity_base_change_lang_button"));
            Assert.Contains("\"Do you want to change the language?\"", Screen());
            DeviceHost.Tap(Id("og_primary_button"));

            Assert.Equal(Selfcare.BL.Enum.Language.ARABIC, Language.CurrentAppLanguage);
            LogIn();
            Assert.Contains("TextView #side_menu_item_title \"المساعدة والدعم\"", Screen());
            OpenHelpItem(1);
            Assert.Contains("TextView \"الفواتير والمدفوعات\"", Screen());
            DeviceHost.Back();

            // And back, as the app's texts stay with a language manager that outlives this test.
            DeviceHost.Tap(Id("activity_base_change_lang_button"));
            DeviceHost.Tap(Id("og_primary_button"));
            Assert.Equal(Selfcare.BL.Enum.Language.ENGLISH, Language.CurrentAppLanguage);
        }

        [Fact]
        public void After_the_language_switch_the_next_user_sees_her_own_home()
        {
            SignIn();
            DeviceHost.Tap(Id("activity_base_change_lang_button"));
            DeviceHost.Tap(Id("og_primary_button"));
            LogIn("maryam", "Maryam#2024");
            DeviceHost.Tap(Id("sim_closed_button"));

            // Words only: Language keeps the language manager of the first test's container, so whether they are
            // Arabic here depends on the order the tests run in.
            string Text(string id) => ((Android.Widget.TextView)DeviceHost.FindView(Id(id))).Text;
            Assert.EndsWith(" Maryam Al Said", Text("home_welcome_message"));
            Assert.Contains("12.300", Text("home_balance_value"));
            var bars = new[] { 0, 1 }.Select(n => (Selfcare.Droid.ComponentsUI.CircularProgressView)DeviceHost.FindView(Id("circularProgressBar"), n)).ToList();
            Assert.Equal(new[] { 10240.0, 600.0 }, bars.Select(b => b.Amount));
            Assert.Equal("سمارت 10", bars[0].BalanceName);

            // And back, as in the language switch's test.
            DeviceHost.Tap(Id("activity_base_change_lang_button"));
            DeviceHost.Tap(Id("og_primary_button"));
        }

        [Fact]
        public void A_postpaid_lines_home_shows_what_it_owes_and_its_plans_bars()
        {
            Data(backend, "start")["subscribers"][1]["subscriptionType"] = "POSTPAID";
            SignIn("maryam", "Maryam#2024");
            DeviceHost.Tap(Id("sim_closed_button"));
            Assert.Contains("TextView #home_balance_value \"OMR 10.000\"", Screen());
            var bars = new[] { 0, 1 }.Select(n => ((Selfcare.Droid.ComponentsUI.CircularProgressView)DeviceHost.FindView(Id("circularProgressBar"), n)).Amount);
            Assert.Equal(new[] { 10240.0, 600.0 }, bars);
        }

        [Fact]
        public void Home_shows_one_progress_bar_per_balance_of_the_lines_plan()
        {
            SignIn();
            Assert.Contains("RecyclerView #home_plans_list [2 items]", Screen());
            DeviceHost.Select(Id("activity_base_side_menu_list"), 0);
            Assert.Contains("RecyclerView #home_plans_list [2 items]", Screen());
        }

        [Fact]
        public void Reading_the_home_plans_leaves_the_plans_their_other_balances()
        {
            SignIn();
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<MxData>(@"{""basePlanBundles"":[{""name"":""Smart 5"",
                ""endTime"":4102444800000,""balances"":[{""name"":""Local Data"",""thresholdLimit"":""5120"",""availableAmount"":""3200""},
                {""name"":""Roaming Internet"",""thresholdLimit"":""1024"",""availableAmount"":""1024""}]}],""others"":[]}");

            Assert.Equal("Local Data", Assert.Single(Assert.Single(data.HomeBasePlans).balances).Name);
            Assert.Equal(2, Assert.Single(data.BasePlans).balances.Count);
        }

        [Fact]
        public void Reading_a_digital_lines_home_plans_leaves_its_plans_their_other_balances()
        {
            SignIn();
            var data = Newtonsoft.Json.JsonConvert.DeserializeObject<MxPrepaidData>(@"{""basePlanBundles"":[{""name"":""Smart 5"",
                ""endTime"":4102444800000,""balances"":[{""name"":""Local Data"",""className"":""Local Data"",""thresholdLimit"":""5120"",""availableAmount"":""3200""},
                {""name"":""CUG"",""className"":""CUG"",""thresholdLimit"":""100"",""availableAmount"":""100""}]}],""others"":[]}");

            Assert.Equal("Local Data", Assert.Single(Assert.Single(data.HomeBasePlans).balances).Name);
            Assert.Equal(2, Assert.Single(data.BasePlans).balances.Count);
        }

        [Fact]
        public void Another_number_picked_on_home_shows_its_balance_and_plan_bars()
        {
            SignIn();
            DeviceHost.Select(Id("home_numbers_spinner"), 1);
            Assert.Contains("TextView #home_balance_value \"OMR 8.000\"", Screen());
            Assert.Contains("RecyclerView #home_plans_list [3 items]", Screen());
            DeviceHost.Select(Id("home_numbers_spinner"), 0);
            Assert.Contains("TextView #home_balance_value \"OMR 4.750\"", Screen());
            Assert.Contains("RecyclerView #home_plans_list [2 items]", Screen());
        }

        [Fact]
        public void After_the_line_switch_the_pages_opened_next_answer_for_the_second_line()
        {
            SignIn();
            DeviceHost.Select(Id("home_numbers_spinner"), 1);
            DeviceHost.Select(Id("activity_base_side_menu_list"), 4);
            DeviceHost.Select(Id("activity_base_side_menu_list"), 11);
            DeviceHost.Select(Id("vas_entertainment_recyclerview"), 0);
            Assert.Contains("TextView #row_title \"App Store OMR 2\"", Screen());

            DeviceHost.Back();
            DeviceHost.Back();
            DeviceHost.Select(Id("activity_base_side_menu_list"), 1);
            DeviceHost.Select(Id("activity_base_side_menu_list"), 3);
            Assert.Contains("TextView #credit_transfer_balance \"Available credit: 0 OMR\"", Screen());
            Assert.DoesNotContain("ErrorDialogFragment", Screen());
        }

        [Fact]
        public void A_failed_home_request_on_opening_home_shows_the_refusal_instead_of_escaping()
        {
            SignIn();
            Data(backend, "start")["sessions"].AsObject().Clear();
            DeviceHost.Select(Id("activity_base_side_menu_list"), 0);
            Assert.Contains("\"Your session has expired. Please sign in again.\"", Screen());
        }

        [Fact]
        public void A_splash_offer_subscribes_from_its_overlay_and_a_second_time_shows_the_refusal()
        {
            SignIn("maryam", "Maryam#2024");
            DeviceHost.Tap(Id("overlay_deal_subscribe_button"));
            Assert.Contains("TextView #success_purchase_message \"Weekend 10 GB is now active.\"", Screen());
            DeviceHost.Tap(Id("success_purchase_button"));

            DeviceHost.Select(Id("activity_base_side_menu_list"), 0);
            DeviceHost.Tap(Id("overlay_deal_subscribe_button"));
            Assert.Contains("\"You already have Weekend 10 GB.\"", Screen());

            // A page's own close closes the overlay too.
            DeviceHost.Tap(Id("primary_button"));
            DeviceHost.Select(Id("activity_base_side_menu_list"), 0);
            DeviceHost.Tap(Id("overlay_deal_close_button"));
            Assert.DoesNotContain("OverlayDealsDialogFragment", Screen());
        }

        [Fact]
        public void Offline_the_language_switch_offers_a_retry_that_reloads_home()
        {
            SignIn();
            Selfcare.Utils.GeneralUtils.isOfflineDataLoaded = true;
            DeviceHost.Tap(Id("activity_base_change_lang_button"));
            Assert.Contains("Dialog Selfcare.Droid.Sections.Common.OfflineMode.OfflineModeFragment", Screen());
            Data(backend, "start")["bannerOffers"].AsArray().Clear();
            DeviceHost.Tap(Id("offline_mode_retry_button"));

            Assert.False(Selfcare.Utils.GeneralUtils.isOfflineDataLoaded);
            Assert.Contains("RecyclerView #home_banners_list [0 items]", Screen());
        }

        [Fact]
        public void A_banner_of_home_subscribes_its_offer_once_confirmed()
        {
            SignIn();
            Assert.Contains("TextView #row_title \"Weekend data 5 GB\"", Screen());
            DeviceHost.Tap(Id("row_title"));
            Assert.Contains("\"5 GB for the weekend for 1 OMR. Subscribe now?\"", Screen());
            DeviceHost.Tap(Id("primary_button"));
            Assert.Contains("TextView #success_purchase_message \"Your offer Weekend data 5 GB is active. Enjoy it!\"", Screen());
        }

        [Fact]
        public void A_banner_the_backend_no_longer_offers_shows_its_refusal_in_the_error_dialog()
        {
            SignIn();
            Data(backend, "start")["bannerOffers"].AsArray().Clear();
            DeviceHost.Tap(Id("row_title"));
            DeviceHost.Tap(Id("primary_button"));
            Assert.Contains("Dialog Selfcare.Droid.ErrorDialogFragment", Screen());
            Assert.Contains("\"This offer is no longer available.\"", Screen());
        }

        [Fact]
        public void The_FAQ_opens_from_the_side_menu_down_to_an_answer_and_a_message_to_support()
        {
            SignIn();
            OpenHelpItem(1);
            Assert.IsType<FAQActivity>(DeviceHost.CurrentActivity);
            DeviceHost.Select(Id("faq_list"), 0);
            DeviceHost.Select(Id("faq_list"), 1);
            DeviceHost.Select(Id("faq_list"), 2);
            Assert.Contains("TextView #faq_title \"How do I recharge my line?\"", Screen());
            Assert.Contains("\"Open Quick payment from the side menu, enter the amount and pay by card.\"", Screen());

            DeviceHost.Tap(Id("sendMessage"));
            DeviceHost.Select(Id("send_message_subject"), 1);
            DeviceHost.TypeText(Id("send_message_text"), "No signal at home");
            DeviceHost.Tap(Id("send_message_button"));
            Assert.Contains("\"Your message was sent. We will reply soon.\"", Screen());
            var sent = Assert.Single(Data(backend, "home")["messages"].AsArray());
            Assert.Contains("No signal at home", sent.ToJsonString());
        }

        [Fact]
        public void An_empty_support_message_is_refused_before_it_is_sent()
        {
            SignIn();
            DeviceHost.Start<SendMessageActivity>();
            DeviceHost.Tap(Id("send_message_button"));
            Assert.Contains("Dialog Selfcare.Droid.ErrorDialogFragment", Screen());
            Assert.Empty(Data(backend, "home")["messages"].AsArray());
        }

        [Theory]
        [InlineData("call_history_tab_calls", "\"3 min\"", "\"161 MB\"")]
        [InlineData("call_history_tab_data", "\"161 MB\"", "\"3 min\"")]
        public void The_call_history_lists_the_usages_of_the_chosen_type(string tab, string shown, string hidden)
        {
            SignIn();
            OpenHelpItem(2);
            DeviceHost.Tap(Id(tab));
            var screen = Screen();
            Assert.Contains(shown, screen);
            Assert.DoesNotContain(hidden, screen);
        }

        [Fact]
        public void My_best_deals_open_from_the_tab_bar_and_subscribe_the_chosen_deal()
        {
            SignIn();
            OpenHelpItem(1);
            var bar = (Android.Widget.LinearLayout)DeviceHost.FindView(Id("sticky_bottom_tab_bar"));
            DeviceHost.Tap(bar.GetChildAt(2));
            Assert.IsType<Selfcare.Droid.Sections.DataPlan.MyBestDeals.MyBestDealsActivity>(DeviceHost.CurrentActivity);
            Assert.Contains("TextView #advanced_benefits_name \"100 local minutes\"", Screen());

            DeviceHost.Select(Id("my_best_deals_list"), 1);
            DeviceHost.Tap(Id("button_subscribe"));
            Assert.Contains("Dialog Selfcare.Droid.ConfirmationDialogFragment", Screen());
            var addons = Data(backend, "start")["subscribers"][0]["addons"].AsArray();
            Assert.Equal("100 local minutes", (string)addons.Last()["name"]);
        }

        [Fact]
        public void Parking_refuses_an_empty_plate_number_and_adds_a_typed_one()
        {
            SignIn();
            var screen = DeviceHost.Start<Selfcare.Droid.Sections.Common.ParkingServices.AddVehicleDetailActivity>();
            DeviceHost.Tap(Id("add_vehicle_save_button"));
            Assert.Contains("\"Enter the plate number\"", Screen());
            Assert.Empty(Data(backend, "home")["vehicles"].AsArray());
            DeviceHost.Back();

            DeviceHost.Select(Id("add_vehicle_code"), 1);
            DeviceHost.TypeText(Id("add_vehicle_number"), "12345");
            DeviceHost.Tap(Id("add_vehicle_save_button"));
            var vehicle = Assert.Single(Data(backend, "home")["vehicles"].AsArray());
            Assert.Equal("B 12345", (string)vehicle["vehicleCode"] + " " + (string)vehicle["vehicleNumber"]);
            Assert.True(screen.IsFinishing);
        }

        [Fact]
        public void Live_chat_gives_the_web_view_the_chat_page_and_a_picked_file()
        {
            SignIn();
            OpenHelpItem(0);
            var chat = Assert.IsType<DimeloChatActivity>(DeviceHost.CurrentActivity);
            var web = (Android.Webkit.WebView)DeviceHost.FindView(Id("rlwChatView"));
            Assert.Equal(backend.Url + "chat", web.Url);

            var picked = Android.Net.Uri.Parse("content://media/photo/7");
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Android.Content.Intent().SetData(picked));
            Assert.Equal(new[] { picked }, DeviceHost.WebChooseFile(web, "image/*"));
            Assert.Null(chat.FilePathCallback);
        }

        [Fact]
        public void A_sticky_shortcut_is_chosen_saved_and_shown_in_the_tab_bar()
        {
            SignIn();
            OpenHelpItem(1);
            var bar = (Android.Widget.LinearLayout)DeviceHost.FindView(Id("sticky_bottom_tab_bar"));
            DeviceHost.LongTap(bar.GetChildAt(0));
            Assert.IsType<Selfcare.Droid.Sections.Common.StickyShortcutMenu.StickyShortcutSelectionActivity>(DeviceHost.CurrentActivity);
            var list = (Android.Widget.ListView)DeviceHost.FindView(Id("shortcutListView"));
            var choice = DeviceHost.Application.GetString(((Selfcare.Droid.Sections.Common.StickyShortcutMenu.ShortcutSelectionAdapter)list.Adapter)[0].TitleResource);
            DeviceHost.Select(list, 0);
            DeviceHost.Tap(Id("bn_saveShortcut"));

            Assert.IsType<FAQActivity>(DeviceHost.CurrentActivity);
            bar = (Android.Widget.LinearLayout)DeviceHost.FindView(Id("sticky_bottom_tab_bar"));
            Assert.Equal(choice, ((Android.Widget.TextView)bar.GetChildAt(0)).Text);
        }

        [Theory]
        [InlineData("Your OTP is: 1234", "1234")]
        [InlineData("Your code is 1234", null)]
        [InlineData(null, "timeout")]
        public void The_SMS_receiver_hands_the_code_of_a_retrieved_SMS_to_its_listener(string message, string code)
        {
            var heard = new List<string>();
            var receiver = new SMSBroadcastReceiver();
            receiver.Init(new OtpListener(heard));
            DeviceHost.Run(() => DeviceHost.Application.RegisterReceiver(receiver, new Android.Content.IntentFilter(Android.Gms.Auth.Api.Phone.SmsRetriever.SmsRetrievedAction)));
            DeviceHost.SmsRetrieved(message);
            Assert.Equal(new[] { code }, heard);
        }

        sealed class OtpListener : OTPReceiveListener
        {
            readonly List<string> heard;
            public OtpListener(List<string> heard) { this.heard = heard; }
            public void onOTPReceived(string otp) => heard.Add(otp);
            public void onOTPTimeOut() => heard.Add("timeout");
        }
    }
}
