using System;
using System.Collections.Generic;
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json.Linq;
using SQLite;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.Tests.Core013;
using Xunit;

namespace Selfcare.Tests.Managers013
{
    // The after-sales checkout buys the cart for the signed-in user's selected number: here a
    // postpaid line in a fresh database, against a local backend. A PIN asked for with no user
    // stored comes back to its handler as an error.
    [Collection(BaseEntityBroker.BaseUrlSetting)]
    public class CheckoutTests : IDisposable
    {
        readonly LocalBackend backend = new LocalBackend();
        readonly SQLiteConnection db = new SQLiteConnection(":memory:");

        public CheckoutTests()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.BaseUrl);
            StorageManager.Instance.Init(db, false);
            DatabaseEntity<User>.GetInstance(db).Save(new User(7));
            UserManager.Instance.ReloadActiveUser().SetSelectedNumber(new UserRegisteredNumber
            {
                UserId = 7, Msisdn = "96891234567", AccountNo = "A-1", SubscriptionType = SubscriptionType.POSTPAID
            });
        }

        public void Dispose()
        {
            DatabaseEntity<User>.GetInstance(db).DeleteRecords();
            UserManager.Instance.ReloadActiveUser();
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
            backend.Dispose();
        }

        [Fact]
        public void A_pin_asked_for_with_no_user_stored_reaches_the_handler_as_an_error()
        {
            DatabaseEntity<User>.GetInstance(db).DeleteRecords();
            UserManager.Instance.ReloadActiveUser();
            RequestError error = null;

            UserManager.GenerateOTP(new RequestHandler<GenerateOtpResponse>(_ => { }, e => error = e));

            Assert.NotNull(error);
        }

        [Theory]
        [InlineData(200, "{\"status\":\"OK\",\"data\":null}", 0)]
        [InlineData(500, "", 2)]
        public void Postpaid_cart_sends_each_bundle_and_top_up_and_keeps_the_refused(int status, string answer, int refused)
        {
            backend.Status = status;
            backend.Answer = answer;
            var bundle = new Matrixx20UnsubscribedAddon { Id = "501", Name = "Data 5GB" };
            var topUp = new Matrixx20UnsubscribedAddon { Id = "77", Name = "Top-up 1GB", TopUpTariffId = 9 };
            ASAddonsDataManager.Instance.Addons = new List<Matrixx20UnsubscribedAddon> { bundle, topUp };

            // On the UI loop, as the checkout's view model calls it: each bundle's answer then updates the cart and the
            // refused list there, one at a time.
            Matrixx20Response<List<string>> result = null;
            DeviceHost.Run(async () => result = await Matrixx20ASCheckoutManager.Instance.SubscribeBundlesAsync(new Matrixx20ASCheckout { Addons = ASAddonsDataManager.Instance.Addons }));

            Assert.Equal(refused, result.Result.Count);
            Assert.Equal(refused, ASAddonsDataManager.Instance.Addons.Count);
            var sent = new Dictionary<string, JObject>();
            foreach (var request in backend.Requests) sent[request.Path] = JObject.Parse(request.Body);
            Assert.Equal("501", (string)sent["/add/product"]["productId"]);
            Assert.Equal("96891234567", (string)sent["/add/product"]["eventSource"]);
            Assert.Equal(77, (int)sent["/add/datatopup"]["dataTopUpProductID"]);
            Assert.Equal(9, (int)sent["/add/datatopup"]["dataTopUpTariffID"]);
        }

        [Fact]
        public void Plan_change_buys_the_new_plan_and_cancels_the_base_plan()
        {
            if (!SimpleIoc.Default.IsRegistered<LanguageManager>()) SimpleIoc.Default.Register(() => new LanguageManager());
            var checkout = new Matrixx20ASCheckout { Plan = new Matrixx20UnsubscribedPlan { Id = 31, ServiceClassId = 4, IsAutoRenewable = true } };

            var prepaid = checkout.GenerateRequestToSubscribePrepaidCommunityPlan();
            var postpaid = checkout.GenerateRequestToSubscribePostpaidDigitalCommunityPlan();

            Assert.Equal(new[] { "PURCHASE", "CANCEL" }, prepaid.Offers.ConvertAll(o => o.Status));
            Assert.Equal(31, prepaid.Offers[0].OfferId);
            Assert.Equal("7", prepaid.UserId);
            Assert.Equal(new[] { "PURCHASE", "CANCEL" }, postpaid.OrderItems.ConvertAll(o => o.Status));
            Assert.Equal("31", postpaid.OrderItems[0].ProductSerialNumber);
            Assert.True(postpaid.OrderItems[0].IsRecurring);
        }
    }
}
