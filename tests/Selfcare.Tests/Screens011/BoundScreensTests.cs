// The 011 screens bound to a view model open on the platform stand-in with their view model from SimpleIoc and show
// what it holds: the recharge result, the quick payment's card tab, the payment cards sheet; the FAQ answer page made
// again from its arguments; an offer image that fails to decode is fetched again.
using System;
using Android.App;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using Selfcare.Droid;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Dialogs;
using Selfcare.Droid.Sections.DataPlan;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.ViewModels.AfterSales;
using Xunit;

namespace Selfcare.Tests.Screens011
{
    [Collection("AndroidDevice")]
    public class BoundScreensTests : IDisposable
    {
        const string Texts = @"{
            'Label': { 'QPTitleText': 'Pay for any number', 'CreditDebit': 'Credit or debit card', 'GiftDescriptionLabel': 'A gift', 'FiveGSMSActivationMsg': 'An SMS follows' },
            'BtnLabel': { 'Proceed': 'Proceed', 'Cancel': 'Cancel', 'GoToHomeButtonText': 'Go home', 'GoToHomeButtonTextSmall': 'Close', 'LetsGoButtonText': 'Let us go' } }";

        public BoundScreensTests()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            StorageManager.Instance.Init(new SQLite.SQLiteConnection(":memory:"), false);
            SimpleIoc.Default.Register(() => new LanguageManager { Language = JsonConvert.DeserializeObject<Selfcare.PCL.CymevikData.Domain.Language>(Texts) });
        }

        public void Dispose()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
        }

        static int Id(string name) => Application.Context.Resources.GetIdentifier(name, "id", null);

        static string Text(string id) => ((TextView)DeviceHost.FindView(Id(id))).Text;

        [Fact]
        public void The_recharge_result_shows_the_outcome_it_was_started_with()
        {
            SimpleIoc.Default.Register<RechargeSuccessViewModel>();
            var outcome = new SuccessCallbackModel { Title = "Recharge done", Description = "10 OMR were added", IsSuccess = true };
            var intent = new Android.Content.Intent().PutExtra(RechargeSuccessActivity.RECHARGE_CALLBACK_MODEL, JsonConvert.SerializeObject(outcome));

            var screen = DeviceHost.Start(typeof(RechargeSuccessActivity), intent);

            Assert.IsType<RechargeSuccessActivity>(screen);
            Assert.Equal("Recharge done", Text("recharge_success_congrats"));
            Assert.Equal("Go home", Text("recharge_success_home_button"));
        }

        [Fact]
        public void A_plan_handed_to_the_plan_detail_screen_shows_its_name_price_and_description_and_confirm_closes_it()
        {
            var host = DeviceHost.Start<Selfcare.Tests.Dialogs012.HostActivity>();
            var plan = new Selfcare.Matrixx.BL.MatrixxBundle { Name = "Smart 5", Price = 5, descriptionEn = "5 GB data\\nLocal calls", IsOneTime = true };

            DeviceHost.Run(() => PlanDetailActivity.StartPlanActivity(PlanDetailActivity.DetailType.PLAN_DETAIL, null, host, "", true, plan));

            Assert.IsType<PlanDetailActivity>(DeviceHost.CurrentActivity);
            Assert.Equal("Smart 5", Text("plan_detail_title"));
            Assert.Equal("5.000 OMR", Text("plan_detail_bottom_value"));
            Assert.Equal("5 GB data\nLocal calls", Text("tvDescription"));
            DeviceHost.Tap(Id("plan_detail_confirm_button"));
            Assert.Same(host, DeviceHost.CurrentActivity);
        }

        [Fact]
        public void The_quick_payments_card_tab_shows_its_view_models_texts()
        {
            SimpleIoc.Default.Register<QuickPaymentViewModel>();
            var host = DeviceHost.Start<HostActivity>();

            DeviceHost.Run(() => host.SupportFragmentManager.BeginTransaction().Add(HostActivity.ContainerId, QuickPaymentCreditCardFragment.NewInstance()).Commit());

            Assert.Equal("Pay for any number", Text("quick_payment_title"));
            Assert.Equal("PROCEED", Text("quick_payment_proceed_button"));
        }

        [Fact]
        public void The_payment_cards_sheet_lists_the_cards_it_was_given()
        {
            SimpleIoc.Default.Register<GenericPaymentCardsViewModel>();
            var host = DeviceHost.Start<HostActivity>();
            var sheet = new GenericPaymentCardsBottomSheet();
            sheet.ViewModel.GenericPaymentCardsCollection.Add(new cards("05-2030", "4111111111111234", "VISA", "token", 1, "card-1", true, "bank", 1));
            sheet.ViewModel.AmountToBePaid = 12.5;

            DeviceHost.Run(() => sheet.Show(host.SupportFragmentManager, "cards"));

            Assert.Equal("Credit or debit card", Text("generic_payment_title"));
            Assert.Equal("**** 1234", Text("row_title"));
            Assert.Equal("card-1", sheet.ViewModel.GenericPaymentCardTokenData);
        }

        [Fact]
        public void An_FAQ_answer_made_again_by_the_framework_after_process_death_shows_the_same_question()
        {
            Language.AppLanguage = "en";
            var host = DeviceHost.Start<HostActivity>();
            var question = new FAQItemManager.FAQItem(2, "How do I recharge?", "", 2, FAQItem.FAQItemType.QUESTION, true)
            {
                Parent = new FAQItemManager.FAQItem(1, "Recharge", "", 1, FAQItem.FAQItemType.CATEGORY, true)
            };
            question.Children.Add(new FAQItemManager.FAQItem(3, "Use Quick payment.", "", 3, FAQItem.FAQItemType.ANSWER, false));
            var shown = FAQDetailFragment.NewInstance(question);

            // The framework makes the fragment again with its no-argument constructor and hands it the saved arguments.
            var restored = (FAQDetailFragment)Activator.CreateInstance(typeof(FAQDetailFragment));
            restored.Arguments = shown.Arguments;
            DeviceHost.Run(() => host.SupportFragmentManager.BeginTransaction().Add(HostActivity.ContainerId, restored).Commit());

            Assert.Equal("How do I recharge?", Text("faq_title"));
            Assert.Equal("Use Quick payment.", Text("faq_subtopic"));
        }

        [Fact]
        public async System.Threading.Tasks.Task An_image_that_cannot_be_decoded_is_downloaded_again_on_the_next_call()
        {
            using var images = new Selfcare.Tests.Core013.LocalBackend { Answer = "not an image" };
            Environment.SetEnvironmentVariable(Selfcare.DAL.Brokerage.Base.BaseEntityBroker.BaseUrlSetting, images.BaseUrl);
            var cached = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Android.OS.Environment.DirectoryPictures, "offer-7");
            try
            {
                var view = new ImageView(DeviceHost.Start<HostActivity>());
                await Selfcare.Droid.ImageUtils.DownloadAndSetImage(null, "offer-7", view);
                await Selfcare.Droid.ImageUtils.DownloadAndSetImage(null, "offer-7", view);

                Assert.Equal(2, images.Requests.Length);
                Assert.False(System.IO.File.Exists(cached));
            }
            finally
            {
                Environment.SetEnvironmentVariable(Selfcare.DAL.Brokerage.Base.BaseEntityBroker.BaseUrlSetting, null);
                System.IO.File.Delete(cached);
            }
        }
    }
}
