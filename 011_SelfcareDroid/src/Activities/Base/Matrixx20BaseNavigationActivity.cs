using System;
using Android.App;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.BL.EntityManager;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Models;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Base of the screens with the navigation bar: a toolbar with the back button and the title,
    /// the screen's own layout (nested in InnerLayout by SetContentView), a message that slides down
    /// under the toolbar, and the footer with the primary button. The title, the back button, the
    /// footer and the loading layer follow the view model.
    /// </summary>
    public class Matrixx20BaseNavigationActivity<T> : BaseBindingActivity<T> where T : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Intent extra: the screen opens as a root screen of the side menu.
        /// </summary>
        public const string PresentSideMenuNavigation = "PresentSideMenuNavigation";

        #region Global Fields

        private View _baseLayout;
        private Toolbar _toolbar;
        private TextView _titleView;
        private ImageButton _backButton;
        private ViewGroup _innerLayout;
        private OoFooterLayout _footer;
        private LinearLayout _toastLayout;
        private TextView _toastText;
        private View _loadingLayer;

        #endregion

        #region Global Properties

        /// <summary>
        /// The shared layout the screen's layout is nested in; inflated once, with no parent.
        /// </summary>
        public virtual View BaseLayout => _baseLayout ?? (_baseLayout = LayoutInflater.Inflate(Resource.Layout.base_navigation_layout, null));

        public Toolbar _Toolbar => _toolbar ?? (_toolbar = FindViewById<Toolbar>(Resource.Id.base_toolbar));

        public TextView TitleView => _titleView ?? (_titleView = FindViewById<TextView>(Resource.Id.base_toolbar_title));

        public ImageButton BackButton => _backButton ?? (_backButton = FindViewById<ImageButton>(Resource.Id.base_back_button));

        public ViewGroup InnerLayout => _innerLayout ?? (_innerLayout = FindViewById<ViewGroup>(Resource.Id.base_inner_layout));

        public OoFooterLayout Footer => _footer ?? (_footer = FindViewById<OoFooterLayout>(Resource.Id.base_footer));

        public LinearLayout ToastLayout => _toastLayout ?? (_toastLayout = FindViewById<LinearLayout>(Resource.Id.base_toast_layout));

        public TextView ToastText => _toastText ?? (_toastText = FindViewById<TextView>(Resource.Id.base_toast_text));

        public View LoadingLayer => _loadingLayer ?? (_loadingLayer = FindViewById<View>(Resource.Id.base_loading_layer));

        public IMyNavigationService NavigationService => SimpleIoc.Default.IsRegistered<IMyNavigationService>() ? SimpleIoc.Default.GetInstance<IMyNavigationService>() : null;

        #endregion

        #region Lifecycle

        /// <summary>
        /// The base layout becomes the content and the screen's layout is inflated into InnerLayout.
        /// </summary>
        public override void SetContentView(int layoutResID)
        {
            base.SetContentView(BaseLayout);
            SetSupportActionBar(_Toolbar);
            SupportActionBar.SetDisplayShowHomeEnabled(true);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            LayoutInflater.Inflate(layoutResID, InnerLayout, true);

            if (ViewModel.TitleViewColor != null)
                TitleView.SetTextColor(ColorConverter.Convert(ViewModel.TitleViewColor));
            if (ViewModel.NavigationBarColor != null)
                _Toolbar.SetBackgroundColor(ColorConverter.Convert(ViewModel.NavigationBarColor));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            if (TitleView == null)
                return;
            _bindings.Add(this.SetBinding(() => ViewModel.TitleView, () => TitleView.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToHideBackButton, () => BackButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfFalse));
            _bindings.Add(this.SetBinding(() => ViewModel.IsLoading, () => LoadingLayer.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.FooterType, () => Footer.Visibility).ConvertSourceToTarget(type => type == OnboardingFooterTypeEnum.NONE ? ViewStates.Gone : ViewStates.Visible));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowFooterDescriptionLayout, () => Footer.IsDescriptionLayoutVisible));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            BackButton?.SetCommand(CLICK_EVENT, ViewModel.BackCommand);
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Opens the screen of the page key; SignOut signs out as the view models' Close does: the view models cleaned,
        /// the landing page as the only screen, then the active user removed (the backend's sign-out, the stored user
        /// and tokens).
        /// </summary>
        protected void NavigateTo(string pageKey)
        {
            if (pageKey != ViewModelLocator.SignOut)
            {
                NavigationService?.NavigateTo(pageKey);
                return;
            }
            Messenger.Default.Send(BaseViewModel.CleanViewModelMessengerKey);
            ViewModel.NavigateTo(ViewModelLocator.NewLandingPage, NavigationStackMode.CLEAR_STACK);
            UserManager.Instance.RemoveActiveUser();
        }

        /// <summary>
        /// The message under the toolbar shows while the view model has an error message to show.
        /// </summary>
        protected void SlideDownAnimationToDisplayToast()
        {
            _bindings.Add(this.SetBinding(() => ViewModel.ErrorMessageViewTitleText, () => ToastText.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowErrorMessageView, () => ToastLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }

        #endregion

        /// <summary>
        /// The scan session the view model opened (its VeltezoTokenSuccessfull message) starts the document SDK's
        /// enrollment flow on an Omani ID card; the signed result the flow hands back goes to the view model, which has
        /// the backend read it.
        /// </summary>
        protected void StartIdentityScan(Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations> session)
        {
            var enrollment = new IO.Veltezo.Sdk.Core.VeltezoBuilder.Enrollment();
            enrollment.SetToken(session.Item1.Result.AccessToken);
            enrollment.EnableLookup(IO.Veltezo.Sdk.Core.Domain.Model.DocumentType.OmnId);
            var intent = enrollment.Build(this);
            if (intent == null)
                return;
            Implementations.ActivityResultFragment.Start(this, intent, async (result, data) =>
            {
                var jwt = result == Result.Ok ? data?.GetStringExtra(Implementations.BlinkScanService.ResultExtra) : null;
                if (jwt != null)
                    await ViewModel.VeltezoScanCompleted(jwt);
            });
        }

        /// <summary>
        /// When the view model fills its saved cards, the generic payment sheet offers them for the payment of the flow;
        /// <paramref name="prepare"/> hands the sheet what else that flow pays for (its product). The list is emptied
        /// first, so the sheet opens only when this visit's payment fills it.
        /// </summary>
        protected Binding ShowPaymentCardsWhenFilled(Func<string> flowType, Action<GenericPaymentCardsViewModel> prepare = null)
        {
            var sheet = new Dialogs.GenericPaymentCardsBottomSheet();
            ViewModel.GenericPaymentCardsList.ClearAll();
            return this.SetBinding(() => ViewModel.GenericPaymentCardsList.Count).WhenSourceChanges(() =>
            {
                if (ViewModel.GenericPaymentCardsList.Count == 0)
                    return;
                sheet.ViewModel.PaymentCardsFlowType = flowType();
                prepare?.Invoke(sheet.ViewModel);
                sheet.ViewModel.GenericPaymentCardsCollection = ViewModel.GenericPaymentCardsList;
                sheet.ViewModel.AmountToBePaid = ViewModel.GenericPaymentCardAmountToBePaid;
                sheet.ViewModel.GenericPaymentCards = ViewModel.BaseGenericPaymentCardsResponse;
                sheet.Show(SupportFragmentManager, sheet.Tag);
            });
        }
    }
}
