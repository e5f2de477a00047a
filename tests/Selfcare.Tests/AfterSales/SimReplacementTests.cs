// SIM replacement from the signed-in app: the number and SIM option chosen open a journey on the backend and are
// kept for the later steps; the identity scan runs the document SDK's enrollment flow with the backend's session
// token and the backend reads its signed result; the document step sends nothing without an ID number and shows the
// backend's refusal of a wrong one; confirming a free eSIM places the order; the eSIM QR code counts the activations left.
using System.Linq;
using Android.App;
using Android.Content;
using Java.Interop;
using Selfcare.Droid.Activities.AfterSales;
using Selfcare.Droid.Implementations;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.AfterSales
{
    [Collection("AndroidDevice")]
    public class SimReplacementTests : AfterSalesDevice
    {
        void ChooseNumber()
        {
            DeviceHost.Start(typeof(SimReplacementChooseNumberActivity));
            DeviceHost.Tap(Id("footer_button"));
        }

        [Fact]
        public void The_chosen_number_and_sim_option_are_kept_for_the_next_steps()
        {
            OpenFromMenu("SIM replacement");
            Assert.Contains("TextView #number_details_label \"Switch 96891234567 from a physical SIM to an eSIM.\"", Screen);

            DeviceHost.Tap(Id("footer_button"));

            var chosen = SimReplacementDataManager.Instance;
            Assert.Equal(("96891234567", "PHYSICAL_SIM", 601L, true), (chosen.msisdn, chosen.simType, chosen.id, chosen.isFreeSim));
        }

        [Fact]
        public void The_identity_scan_runs_the_document_sdk_with_the_backends_session_and_the_backend_reads_the_card()
        {
            const string enrollment = "io/veltezo/sdk/core/VeltezoBuilder$Enrollment";
            JvmStandIn.Answer(enrollment, "build", c => new Intent("io.veltezo.sdk.ENROLLMENT"));
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().PutExtra(BlinkScanService.ResultExtra, "signed-result"));
            ChooseNumber();
            DeviceHost.Start(typeof(SimReplacementIdentityVerificationActivity));

            DeviceHost.Tap(Id("footer_button"));

            var token = (string)JvmStandIn.Calls.Single(c => c.ClassName == enrollment && c.MemberName == "setToken").Arguments[0];
            Assert.Contains(token, ((System.Text.Json.Nodes.JsonArray)backend.Data("aftersales")["scanSessions"]).Select(t => (string)t));
            Assert.Equal("io.veltezo.sdk.ENROLLMENT", Assert.Single(DeviceHost.ExternalIntents).Action);
            Assert.Equal(("Salim", "Al Harthy"), (OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName, OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName));
        }

        void EnterDocument(string birthDate, string idNumber)
        {
            ChooseNumber();
            DeviceHost.Start(typeof(SimReplacementDocumentActivity));
            DeviceHost.Tap(Id("birth_date_edit_text"));
            DeviceHost.TypeText(Id("native_date_picker_input"), birthDate);
            DeviceHost.Tap(Id("native_date_picker_ok"));
            DeviceHost.TypeText(DeviceHost.FindView(Id("document_id_edit_text")).FindViewById(Id("oo_edit_text_input")), idNumber);
            DeviceHost.Tap(Id("footer_primary_button"));
        }

        [Fact]
        public void The_document_step_sends_nothing_without_an_id_number()
        {
            Globals.IsFromESIMFlow = false;
            EnterDocument("1990-05-01", "");

            Assert.DoesNotContain("Dialog", Screen);
            Assert.False(Globals.IsFromESIMFlow);
        }

        [Theory]
        [InlineData("10234567", true, null)]
        [InlineData("10234568", false, "The ID number does not match the one this number is registered to.")]
        public void The_document_step_goes_on_only_with_the_id_the_number_is_registered_to(string idNumber, bool onToOtp, string refusal)
        {
            Globals.IsFromESIMFlow = false;
            EnterDocument("1990-05-01", idNumber);

            Assert.Equal(onToOtp, Globals.IsFromESIMFlow);
            if (refusal != null) Assert.Contains(refusal, Screen);
        }

        [Fact]
        public void Confirming_a_free_esim_places_the_order()
        {
            ChooseNumber();
            DeviceHost.Start(typeof(SimReplacementConfirmationActivity));
            Assert.Contains("TextView #textView_email_address \"salim@mail.example\"", Screen);

            DeviceHost.Tap(Id("submit_button"));

            var order = Assert.Single(backend.Data("aftersales")["simOrders"].AsArray());
            Assert.Equal(("96891234567", "salim@mail.example"), ((string)order["msisdn"], (string)order["email"]));
        }

        /// <summary>The eSIM QR code page (no screen here) of a line whose profile was downloaded 3 times of 10.</summary>
        [Fact]
        public void The_esim_qr_code_counts_the_activations_left()
        {
            using var profile = new Selfcare.Tests.Core013.LocalBackend { Answer = "{\"status\":\"OK\",\"data\":{\"isEmailVerified\":true,"
                + "\"linkedNumbersDetails\":[{\"msisdn\":\"96891234567\"}],\"downloadlimit\":\"10\",\"downloadcount\":\"3\"}}" };
            System.Environment.SetEnvironmentVariable(Selfcare.DAL.Brokerage.Base.BaseEntityBroker.BaseUrlSetting, profile.BaseUrl);
            var qrCode = new ESimQRCodeViewModel();

            var load = qrCode.LoadDataAsync();
            WaitFor(() => load.IsCompleted);

            Assert.Equal(("7", "/10"), (qrCode.ESimQRCountRemainingText, qrCode.ESimQRCountText));
        }
    }
}
