// The app's SDK and photo services (011 Implementations) as the view models reach them through SimpleIoc: an
// analytics event goes to the marketing SDK (005), a document scan runs the document SDK's (003) enrollment flow, a
// picture comes from the gallery and is reduced for upload.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using Java.Interop;
using Newtonsoft.Json;
using Selfcare.DAL;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Droid.Implementations;
using Selfcare.Matrixx.BL;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Domain;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.AfterSales.UpdateID;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Tests.Core013;
using SQLite;
using Xunit;
using DocumentType = IO.Veltezo.Sdk.Core.Domain.Model.DocumentType;

namespace Selfcare.Tests.Sdk011
{
    public class ScanHostActivity : AppCompatActivityBase { }

    [Collection("AndroidDevice")]
    public class SdkServicesTests : IDisposable
    {
        const string Texts = @"{ 'Title': { 'OnBoarding': {} }, 'Msg': {}, 'BtnLabel': {}, 'Label': { 'Login': 'Login' }, 'Error': { 'CannotBeBlank': 'Required' },
            'Placeholder': { 'DocumentType': 'Document type', 'ExpireDate': 'Expiry date', 'DocumentId': 'Document id' },
            'DocumentType': { 'OmaniIDCard': 'Omani ID card' } }";
        readonly LocalBackend backend = new LocalBackend();

        public SdkServicesTests()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            JvmStandIn.Reset();
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.BaseUrl);
            SimpleIoc.Default.Register(() => new LanguageManager { Language = JsonConvert.DeserializeObject<Language>(Texts) });
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
            DeviceHost.ExternalActivity = null;
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
            backend.Dispose();
        }

        [Fact]
        public void A_refused_login_reaches_the_marketing_sdk_as_the_login_event_with_its_type_and_outcome()
        {
            SimpleIoc.Default.Register<IMyClevertapService, ClevertapService>();
            JvmStandIn.Answer("com/evvador/android/sdk/EvvaDorAPI", "getDefaultInstance", c => JvmStandIn.NewObject("com/evvador/android/sdk/EvvaDorAPI"));
            backend.Status = 401;
            backend.Answer = "{\"status\":\"FAILED\",\"errorCode\":\"AUTH\",\"description\":\"Wrong password\"}";
            StorageManager.Instance.Init(new SQLiteConnection(":memory:"));
            var login = new LoginViewModel();

            DeviceHost.Run(() => login.PerformLogin("96890000001", "not-it"));

            var pushed = JvmStandIn.Calls.Single(c => c.ClassName == "com/evvador/android/sdk/EvvaDorAPI" && c.MemberName == "pushEvent");
            Assert.Equal("(Ljava/lang/String;Ljava/util/Map;)V", pushed.Signature);
            Assert.Equal("Login", pushed.Arguments[0]);
            var properties = ((IDictionary<object, object>)pushed.Arguments[1]).ToDictionary(p => (string)p.Key, p => p.Value.ToString());
            Assert.Equal("Action", properties["Category"]);
            Assert.Equal("Standard", properties["Login_Type"]);
            Assert.Equal("Failed", properties["Status"]);
            Assert.Equal("Wrong password", properties["Status_Description"]);
            Assert.DoesNotContain(JvmStandIn.Calls, c => c.MemberName == "onUserLogin");
        }

        [Fact]
        public void A_passport_scan_starts_the_enrollment_flow_for_a_passport_and_hands_the_read_document_back()
        {
            const string enrollment = "io/veltezo/sdk/core/VeltezoBuilder$Enrollment";
            SimpleIoc.Default.Register<IMyBlinkScanService, BlinkScanService>();
            JvmStandIn.Answer(enrollment, "build", c => new Intent("io.veltezo.sdk.ENROLLMENT"));
            backend.Answer = "{\"status\":\"OK\",\"data\":{\"accessToken\":\"tok-7\",\"documentNumber\":\"P1234567\",\"firstName\":\"Ali\"," +
                "\"lastName\":\"Salim\",\"nationality\":\"OMN\",\"dateOfExpiry\":\"31/12/2030\",\"frontImageId\":\"front-1\",\"backImageId\":\"back-1\"}}";
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().PutExtra(BlinkScanService.ResultExtra, "signed-result"));
            var host = DeviceHost.Start<ScanHostActivity>();
            var update = new ASManuallyUpdateIDViewModel { SelectedIdType = new IdType(14, IdTypeEnum.PASSPORT) };

            DeviceHost.Run(() => update.StartBlinkService());

            var calls = JvmStandIn.Calls.Where(c => c.ClassName == enrollment).Select(c => (c.MemberName, c.Arguments.SingleOrDefault())).ToList();
            Assert.Equal(("setToken", (object)"tok-7"), calls[1]);
            Assert.Equal("enableLookup", calls[2].MemberName);
            Assert.Equal(DocumentType.Passport, Assert.Single((IList)calls[2].Item2));
            Assert.Equal(("build", (object)host), calls[3]);
            Assert.Equal("io.veltezo.sdk.ENROLLMENT", Assert.Single(DeviceHost.ExternalIntents).Action);
            Assert.Equal(new[] { "/veltezo/getToken", "/veltezo/document/recognize", "/images/download/front-1", "/images/download/back-1" },
                backend.Requests.Select(r => r.Path));
            var read = Newtonsoft.Json.Linq.JObject.Parse(backend.Requests[1].Body);
            Assert.Equal(("signed-result", "tok-7"), ((string)read["jwt"], (string)read["accessToken"]));
            Assert.Equal(2, update.DocumentData.Count);
        }

        [Fact]
        public void A_picture_picked_for_a_manual_id_update_comes_back_as_the_document_in_jpeg()
        {
            SimpleIoc.Default.Register<IMyPhotoPickerService, PhotoPickerService>();
            var picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(picture, new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0, 11, 8, 0, 40, 0, 60, 1, 0, 0, 0xFF, 0xD9 });
            DeviceHost.ExternalActivity = intent => (Result.Ok, new Intent().SetData(Android.Net.Uri.Parse("file://" + picture)));
            DeviceHost.Start<ScanHostActivity>();
            var update = new ASManuallyUpdateIDViewModel { SelectedIdType = new IdType(1, IdTypeEnum.OMANI_CIVIL_ID) };

            DeviceHost.Run(() => { update.ManualFillFormCommand.Execute(null); update.ChooseIDButton.Execute(null); });

            var asked = Assert.Single(DeviceHost.ExternalIntents);
            Assert.Equal((Intent.ActionGetContent, "image/*"), (asked.Action, asked.Type));
            Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(picture)), update.DocumentImageString);
            Assert.True(update.ShowScanDocumentImageSection);
            File.Delete(picture);
        }

        [Fact]
        public void A_picture_reduced_for_upload_is_scaled_to_fit_the_bounds_with_its_proportions()
        {
            var picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(picture, new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0, 11, 8, 0x04, 0xB0, 0x06, 0x40, 1, 0, 0, 0xFF, 0xD9 });

            var reduced = new ImageCompressor().GetReducedImageAsByte(picture, 2000000, 800, 600);

            var bitmap = Android.Graphics.BitmapFactory.DecodeByteArray(reduced, 0, reduced.Length);
            Assert.Equal((600, 450), (bitmap.Width, bitmap.Height));
            File.Delete(picture);
        }
    }
}
