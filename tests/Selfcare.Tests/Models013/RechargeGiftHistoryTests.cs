using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.BL.Enum;
using Xunit;

namespace Selfcare.Tests.Models013
{
    // The rewarded gifts screen lists the gifts of the recharge history the broker reads: each
    // gift's transaction id, kind, texts and whether it was claimed, and the mega promo texts.
    [Collection(BaseEntityBroker.BaseUrlSetting)]
    public class RechargeGiftHistoryTests
    {
        const string Answer = @"{""status"":""OK"",""data"":{
            ""megaPromo"":{""Text1"":""Recharge and win"",""Text2"":""every week""},
            ""rewards"":[{""giftTransactionId"":""G-17"",""giftType"":""Data"",""displayDescription"":""1 GB"",
                ""englishNameDescription"":""1 GB data"",""isSubscribed"":true}]}}";

        [Fact]
        public async Task Broker_reads_the_rewarded_gifts()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var http = new HttpListener();
            http.Prefixes.Add($"http://127.0.0.1:{port}/");
            http.Start();
            string path = null, body = null;
            var serve = Task.Run(async () =>
            {
                var ctx = await http.GetContextAsync();
                path = ctx.Request.Url.AbsolutePath;
                using (var reader = new StreamReader(ctx.Request.InputStream)) body = await reader.ReadToEndAsync();
                var bytes = Encoding.UTF8.GetBytes(Answer);
                ctx.Response.ContentType = "application/json";
                await ctx.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, $"http://127.0.0.1:{port}/");
            try
            {
                var result = await AppRechargeGiftsServcieBroker.Instance.GetRechargeGiftHistory(new { msisdn = "96891234567" });
                await serve;

                Assert.Equal("/hs/retrieveRechargeGiftHistory", path);
                Assert.Contains("\"msisdn\":\"96891234567\"", body);
                var gift = Assert.Single(result.Rewards);
                Assert.Equal("G-17", gift.GiftTransactionId);
                Assert.Equal(GiftType.Data, gift.GiftType);
                Assert.Equal("1 GB", gift.DisplayDescription);
                Assert.Equal("1 GB data", gift.EnglishNameDescription);
                Assert.True(gift.IsSubscribed);
                Assert.Equal("Recharge and win", result.MegaPromo.Text1);
            }
            finally
            {
                Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
                http.Stop();
            }
        }
    }
}
