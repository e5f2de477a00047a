using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.DrawerLayout.Widget;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using Selfcare.DAL;
using Selfcare.Droid.Helpers;
using Selfcare.Droid.Implementations;
using Selfcare.PCL;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils.Interfaces;
using SQLite;

namespace Selfcare.Droid
{
    /// <summary>
    /// The app's process: before any screen it opens the app's database (StorageManager), registers the platform
    /// services the view models take from SimpleIoc, the shared services (AppRegistery) and the view models
    /// (ViewModelLocator), and configures which activity shows each page key. It keeps the activity in front
    /// (CurrentActivity) and the drawer of the side-menu screen shown (_DrawerLayout, set by BaseSideMenuActivity).
    /// </summary>
    [Application(Theme = "@style/Selfcare")]
    public class SelfCareApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The page keys and the activities (by class name) that show them; a page whose activity is not part of this
        /// build has no screen.
        /// </summary>
        static readonly (string PageKey, string Activity)[] Screens =
        {
            (ViewModelLocator.SplashView, "Selfcare.Droid.SplashActivity"),
            (ViewModelLocator.NewLandingPage, "Selfcare.Droid.Activities.NewLandingPageActivity"),
            (ViewModelLocator.Login, "Selfcare.Droid.Activities.LoginActivity"),
            (ViewModelLocator.HomeView, "Selfcare.Droid.HomeActivity"),
            (ViewModelLocator.QuickPaymentBalanceView, "Selfcare.Droid.QuickPaymentBalanceActivity"),
            (ViewModelLocator.InternationalCreditTransferView, "Selfcare.Droid.InternationalCreditTransferActivity"),
            (ViewModelLocator.LocalCreditTransferView, "Selfcare.Droid.LocalCreditTransferActivity"),
            (ViewModelLocator.LiveChatView, "Selfcare.Droid.DimeloChatActivity"),
            (ViewModelLocator.FAQView, "Selfcare.Droid.FAQActivity"),
            (ViewModelLocator.CallHistoryView, "Selfcare.Droid.CallHistoryActivity"),
            (ViewModelLocator.PaymentHistoryView, "Selfcare.Droid.InvoicesActivity"),
            (ViewModelLocator.SendMessageView, "Selfcare.Droid.SendMessageActivity"),
            (ViewModelLocator.MyBestDeal, "Selfcare.Droid.Sections.DataPlan.MyBestDeals.MyBestDealsActivity"),
            (ViewModelLocator.DirectDebitView, "Selfcare.Droid.Sections.Common.DirectDebit.DirectDebitActivity"),
            (ViewModelLocator.SticKyMenuView, "Selfcare.Droid.Sections.Common.StickyShortcutMenu.StickyShortcutSelectionActivity"),
            (ViewModelLocator.OBCheckoutView, "Selfcare.Droid.Activities.Onboarding.OBCheckoutActivity"),
            (ViewModelLocator.OBCongratulationsView, "Selfcare.Droid.Activities.Onboarding.OBCongratulationsActivity"),
            (ViewModelLocator.OBCreditLimitExceededWarningView, "Selfcare.Droid.Activities.Onboarding.OBCreditLimitExceededWarningActivity"),
            (ViewModelLocator.OBChooseProduct, "Selfcare.Droid.Activities.Onboarding.OBChooseProductActivity"),
            (ViewModelLocator.OBUserCheckOut, "Selfcare.Droid.Activities.Onboarding.OBUserCheckOutActivity"),
            (ViewModelLocator.MNPUserCheckoutView, "Selfcare.Droid.Activities.Onboarding.MNPUserCheckoutActivity"),
            (ViewModelLocator.NewLandingPagePostLogin, "Selfcare.Droid.Activities.AllInOneShopActivity"),
            (ViewModelLocator.MNPChooseProductView, "Selfcare.Droid.Activities.AfterSales.MNPChooseProductActivity"),
            (ViewModelLocator.MNPChooseSimView, "Selfcare.Droid.Activities.AfterSales.MNPChooseSimActivity"),
            (ViewModelLocator.ASUpdateIDView, "Selfcare.Droid.Activities.AfterSales.ASUpdateIDActivity"),
            (ViewModelLocator.ASChangeBillingCycleView, "Selfcare.Droid.Activities.AfterSales.ASChangeBillingCycleActivity"),
            (ViewModelLocator.SimReplacementIdentityVerificationView, "Selfcare.Droid.Activities.AfterSales.SimReplacementIdentityVerificationActivity"),
            (ViewModelLocator.SimReplacementChooseNumberView, "Selfcare.Droid.Activities.AfterSales.SimReplacementChooseNumberActivity"),
            (ViewModelLocator.SimReplacementConfirmationView, "Selfcare.Droid.Activities.AfterSales.SimReplacementConfirmationActivity"),
            (ViewModelLocator.IdentityVerificationStepsView, "Selfcare.Droid.Activities.AfterSales.IdentityVerificationStepsActivity"),
            (ViewModelLocator.SpecialOfferDetailsView, "Selfcare.Droid.Activities.AfterSales.SpecialOffersDetailsActivity"),
            (ViewModelLocator.SpecialOfferAndBenefitsView, "Selfcare.Droid.Activities.AfterSales.SpecialOfferAndBenefitsActivity"),
            (ViewModelLocator.RechargeSuccessView, "Selfcare.Droid.Activities.AfterSales.RechargeSuccessActivity"),
            (ViewModelLocator.VASDonationView, "Selfcare.Droid.Activities.AfterSales.VASDonationActivity"),
            (ViewModelLocator.VASEntertainment, "Selfcare.Droid.Activities.AfterSales.VASEntertainmentActivity"),
            (ViewModelLocator.VASGiftCard, "Selfcare.Droid.Activities.AfterSales.VASGiftCardActivity"),
            (ViewModelLocator.VASGiftCardDetails, "Selfcare.Droid.Activities.AfterSales.VASGiftCardDetailsActivity"),
            (ViewModelLocator.PlanSelectionView, "Selfcare.Droid.Activities.Plans.PlanSelectionActivity"),
            (ViewModelLocator.PlanSelectionDetailView, "Selfcare.Droid.Activities.Plans.PlanSelectionDetailsActivity"),
            (ViewModelLocator.ASPlanOffersView, "Selfcare.Droid.Activities.Plans.ASPlanOffersActivity"),
            (ViewModelLocator.OBRecommendedPlansView, "Selfcare.Droid.Activities.Plans.OBRecommendedPlansActivity"),
            (ViewModelLocator.PreToPostPlansView, "Selfcare.Droid.Activities.Plans.ASPreToPostPlansActivity"),
            (ViewModelLocator.ASPlanCheckoutView, "Selfcare.Droid.Activities.Plans.ASPlanCheckoutActivity"),
            (ViewModelLocator.ASFTTHCheckoutView, "Selfcare.Droid.Activities.Plans.ASFTTHCheckoutActivity"),
            (ViewModelLocator.ASAddonsCheckoutView, "Selfcare.Droid.Activities.Plans.ASAddonsCheckoutActivity"),
            (ViewModelLocator.B2BPlanOffersCheckoutView, "Selfcare.Droid.Activities.Plans.B2BPlanOffersCheckoutActivity"),
        };

        const string DatabaseName = "selfcare.db3";

        public static Activity CurrentActivity { get; private set; }

        public static DrawerLayout _DrawerLayout { get; set; }

        public SelfCareApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            RegisterActivityLifecycleCallbacks(this);
            StorageManager.Instance.Init(new SQLiteConnection(GetDatabasePath(DatabaseName).AbsolutePath), false);

            var navigationService = new AppCompatNavigationService();
            foreach (var screen in Screens)
            {
                var activity = typeof(SelfCareApplication).Assembly.GetType(screen.Activity);
                if (activity != null)
                    navigationService.Configure(screen.PageKey, activity);
            }
            // The sign-up page is 012's dialog, shown by the dialog service.
            navigationService.Configure(ViewModelLocator.SignUp, () => ((AppCompatDialogService)SimpleIoc.Default.GetInstance<IMyDialogService>()).ShowSignUpDialog());
            RegisterActivityLifecycleCallbacks(navigationService);

            SimpleIoc.Default.Register<IMyNavigationService>(() => navigationService);
            SimpleIoc.Default.Register<IMyDialogService, AppCompatDialogService>();
            SimpleIoc.Default.Register<IStorageAccess, StorageAccess>();
            SimpleIoc.Default.Register<IProxyInfoProvider, ProxyInfoProvider>();
            SimpleIoc.Default.Register<LanguageManager>();
            SimpleIoc.Default.Register<IGoogleAnalyticsService, GoogleAnalyticsService>();
            SimpleIoc.Default.Register<IMyPhotoPickerService, PhotoPickerService>();
            SimpleIoc.Default.Register<IMyClevertapService, ClevertapService>();
            SimpleIoc.Default.Register<IMyBlinkScanService, BlinkScanService>();
            SimpleIoc.Default.Register<IPhoneDialerService, PhoneDialerService>();
            SimpleIoc.Default.Register<IImageCompressor, ImageCompressor>();
            SimpleIoc.Default.Register<IGoogleApi, GoogleApiService>();
            SimpleIoc.Default.Register<IService, CryptoService>();

            // The view models are registered last: some are created at once, and they take the services above.
            AppRegistery.Register();
            new ViewModelLocator();
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => CurrentActivity = activity;

        public void OnActivityResumed(Activity activity) => CurrentActivity = activity;

        public void OnActivityDestroyed(Activity activity)
        {
            if (CurrentActivity == activity)
                CurrentActivity = null;
        }

        public void OnActivityStarted(Activity activity) { }
        public void OnActivityPaused(Activity activity) { }
        public void OnActivityStopped(Activity activity) { }
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
    }
}
