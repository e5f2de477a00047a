// 011's screens on the platform stand-in: a real activity started through its base class with its view model from
// SimpleIoc, as the app's navigation starts it.
using Android.App;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using Selfcare.Droid.Activities.Onboarding;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Domain;
using Selfcare.PCL.ViewModels.OnBoarding;
using Xunit;

namespace Selfcare.Tests.Droid011
{
    [Collection("AndroidDevice")]
    public class BaseActivityTests : System.IDisposable
    {
        const string Texts = @"{
            'Title': { 'CreditLimitExceededWarningTitle': 'Credit limit exceeded' },
            'Label': { 'CreditLimitWarningDescription': 'Your order is above your credit limit.', 'TotalCostLabel': 'Security deposit', 'Or': 'or' },
            'BtnLabel': { 'Proceed': 'Proceed', 'ChooseAnotherPlan': 'Choose another plan', 'ReviewAddons': 'Review add-ons' },
            'Unit': { 'OmrSymbolWithValue': 'OMR {0}' },
            'Placeholder': { 'DefaultPlaceHolder': '-' } }";

        public BaseActivityTests()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
        }

        public void Dispose()
        {
            DeviceHost.Reset();
            SimpleIoc.Default.Reset();
        }

        [Fact]
        public void A_navigation_screen_starts_with_its_view_model_from_the_container_and_shows_the_bound_texts_in_the_base_layout()
        {
            SimpleIoc.Default.Register(() => new LanguageManager { Language = JsonConvert.DeserializeObject<Language>(Texts) });
            SimpleIoc.Default.Register<OBCreditLimitExceededWarningViewModel>();
            OnBoardingDataManager.Instance.CreditLimitData = new CreditLimitWarningData { SecurityDepositRequired = true, SecurityDepositValue = 25.5 };

            var screen = DeviceHost.Start<OBCreditLimitExceededWarningActivity>();

            Assert.Same(SimpleIoc.Default.GetInstance<OBCreditLimitExceededWarningViewModel>(), screen.ViewModel);
            Assert.Equal("Credit limit exceeded", screen.TitleView.Text);
            Assert.Equal("Your order is above your credit limit.", screen.AttentionDescription.Text);
            Assert.Equal("OMR 25.5", screen.TotalCostValue.Text);
            Assert.Same(screen.InnerLayout, screen.MainView.Parent);
        }
    }
}
