using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Xunit;

namespace Selfcare.Tests.Models013
{
    // The SIM replacement screen is filled from the broker's answer: the SIM kinds (a PKI SIM with
    // its variants) and the numbers linked to the account.
    public class SimReplacementDataTests
    {
        const string Answer = @"{""status"":""OK"",""data"":{
            ""simDetails"":[{""id"":7,""type"":""PKI"",""price"":""5.000"",""isFree"":false,
                ""pkiSimDetails"":{""title"":""Choose"",""details"":[{""type"":""ESIM_PKI"",""price"":""2.000""}]}}],
            ""linkedNumbersDetails"":[{""msisdn"":""96891234567"",""iccid"":""8996801234"",""isEDLine"":true}]}}";

        [Fact]
        public async Task Broker_reads_the_sim_options_and_linked_numbers()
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
                var result = await Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementData(new AddAccount("42", "96891234567"));
                await serve;

                Assert.Equal("/simreplacement/data", path);
                Assert.Contains("\"msisdn\":\"96891234567\"", body);
                var sim = Assert.Single(result.SimDetails);
                Assert.Equal(7, sim.Id);
                Assert.Equal("PKI", sim.Type);
                Assert.Equal("5.000", sim.Price);
                Assert.Equal("ESIM_PKI", Assert.Single(sim.PKISimDetails.details).type);
                var number = Assert.Single(result.LinkedNumbersDetails);
                Assert.Equal("8996801234", number.ICCID);
                Assert.True(number.IsEDLine);
                Assert.Equal("96891234567", number.ItemName);
            }
            finally
            {
                Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
                http.Stop();
            }
        }
    }
}
