/*
 * Serves as the shared base for the app's view models. The constructor resolves navigation,
 * dialog, language, photo-picker and analytics services from SimpleIoc, builds the common
 * commands, and subscribes to a Messenger clean-up message; dialog, navigation and form-validation
 * helpers build on those services. A card payment starts in GetGenericSavedCardDetails, which
 * either fills the saved-card list or calls GenericPaymentCardStartPayment; that opens the payment
 * web page and starts VerifyPaymentStatus, which polls every five seconds and hands the result to
 * the success or failure handler. Those handlers build a GenericSuccessDataManagerNew and either
 * navigate or send it over Messenger. The eSIM path continues from the success handler through QR
 * generation to cart submission. State passes between steps through TransactionId, the payment
 * cancellation source, BaseGenericPaymentCardsResponse, BannerPromotion and singleton data
 * managers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using Xamarin.Essentials;
using AdditionalInformation = Selfcare.BL.Models.AdditionalInformation;
using Action = System.Action;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// Each instance subscribes to Messenger.Default in its constructor, so one message sent with
    /// the Clean token reaches every live view model. Every bindable property below goes through
    /// the inherited Set, which stores the value and raises PropertyChanged only when the new value
    /// differs from the old one.
    /// </summary>
    public class BaseViewModel : ViewModelBase
    {
        #region Public Fields

        /// <summary>
        /// Token under which the constructor subscribes Clean to string messages. Because this is a
        /// static mutable field and not a constant, its value is read at construction time, so
        /// changing it affects only view models created afterwards.
        /// </summary>
        public static string CleanViewModelMessengerKey = "Clean";

        #endregion

        #region Protected Fields

        /// <summary>
        /// Filled in the constructor only when the interface is registered in SimpleIoc; otherwise
        /// it stays null, and NavigateTo, GoBackCommand and DismissViewCommand would throw a
        /// NullReferenceException.
        /// </summary>
        protected IMyNavigationService _navigationService;

        /// <summary>
        /// Resolved the same way as the navigation service. Every dialog helper and every alias
        /// property below reads it without a null check, so the dialog service has to be registered
        /// before any view model is constructed.
        /// </summary>
        protected IMyDialogService DialogService;

        // The same dialog service under the names the view models use for it.
        protected IMyDialogService djv => DialogService;
        protected IMyDialogService elvivia => DialogService;
        protected IMyDialogService _dialogService => DialogService;
        protected IMyDialogService _userDialogs => DialogService;
        protected IMyDialogService _popUpService => DialogService;
        protected IMyDialogService _generalGenericDialogService => DialogService;
        protected IMyDialogService _layoutService => DialogService;
        protected IMyDialogService _matrixx20DialogService => DialogService;
        protected IMyDialogService _dialogManager => DialogService;
        protected IMyDialogService _dialogPresenterService => DialogService;
        protected IMyDialogService DxUI => DialogService;
        protected IMyDialogService NativeMethods => DialogService;
        protected IMyDialogService PaymentDialogs => DialogService;
        protected IMyDialogService Dialogs => DialogService;
        protected IMyDialogService OGGenericDialogElement => DialogService;
        protected IMyDialogService CymevikBasePageRenderer => DialogService;
        protected IMyDialogService DisplayManager => DialogService;

        /// <summary>
        /// Forwards every argument unchanged to the dialog service, so subclasses can show the
        /// shared confirmation dialog without touching the field; with the defaults no second
        /// button title or command is passed.
        /// </summary>
        protected void ShowGenericConfirmationDialog(string headerImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, bool hasSecondaryButton = false, string secondoryButtonTitle = null, RelayCommand secondaryButtonCommand = null)
            => DialogService.ShowGenericConfirmationDialog(headerImageName, title, description, primaryButtonTitle, primaryButtonCommand, hasSecondaryButton, secondoryButtonTitle, secondaryButtonCommand);

        protected void DismissOGGenericDialog() => DialogService.DismissOGGenericDialog();

        /// <summary>
        /// Thin alias for the inherited Set: CallerMemberName fills propertyName with the calling
        /// property's name, so a setter of a property named Amount can call SetProperty(ref
        /// _amount, value) and the change is raised for "Amount". It returns whatever Set returns,
        /// true when the value changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => Set(ref field, value, propertyName);

        /// <summary>
        /// Optional service; like the two analytics services below, it is left null when not
        /// registered.
        /// </summary>
        protected IMyPhotoPickerService _photoPickerService;

        /// <summary>
        /// Every use of this field in this class goes through the null-conditional operator, so a
        /// missing registration only means analytics events are skipped.
        /// </summary>
        protected IMyClevertapService _clevertapService;

        /// <summary>
        /// Also used only through ?. in this class, so the events pushed to it are dropped when it
        /// is not registered.
        /// </summary>
        protected IGoogleAnalyticsService _googleAnalyticsService;

        #endregion

        #region Public Properties

        /// <summary>
        /// Resolved from SimpleIoc when registered. The dialog helpers read
        /// _languageManager.Language for titles and button labels without a null check, so it must
        /// be present whenever one of them runs.
        /// </summary>
        public LanguageManager _languageManager;
        /// <summary>
        /// Written by SubmitESIMOrder when it picks the eSIM result screen. The payment result
        /// handlers and SubscribeToBestSellerOffer declare local variables of the same name, which
        /// hide this field inside those methods.
        /// </summary>
        public string ScreenName;

        /// <summary>
        /// Set from the flowType argument as the first step of GetGenericSavedCardDetails, before
        /// any request is made, so it holds the most recently started payment flow even if that
        /// call later fails.
        /// </summary>
        public string CurrentFlowType;

        #endregion

        #region ValidationFields

        /// <summary>
        /// Backing field for Errors.
        /// </summary>
        private ValidationErrorCollection errors;
        /// <summary>
        /// Resolved only when IService is registered; SubmitESIMOrder calls DecryptString on it for
        /// activation URLs that lack the LPA: prefix.
        /// </summary>
        IService IXService;

        /// <summary>
        /// The constructor assigns a default that runs
        /// SimReplacementPaymentSuccessCallbackSuccessAsync; GetGenericSavedCardDetails replaces it
        /// with its SuccessCallback argument, which may be null.
        /// </summary>
        public RelayCommand<int> PaymentSuccessCallbackCommand { get; private set; }

        /// <summary>
        /// Set only by GetGenericSavedCardDetails. The result handlers call it through ?., so it
        /// may be null when a payment was started some other way.
        /// </summary>
        public RelayCommand<GenericSuccessDataManagerNew> NavigateToGenericSuccessCommand { get; private set; }

        /// <summary>
        /// Not assigned in this class. ValidateModel calls ValidateAllAsync on it inside a try
        /// block, so while it is null validation throws and ValidateModel returns false.
        /// </summary>
        protected ValidationHelper Validator { get; set; }

        /// <summary>
        /// Bindable collection of validation errors; nothing in this class writes it, so it changes
        /// only when a subclass assigns it.
        /// </summary>
        public ValidationErrorCollection Errors
        {
            get { return errors; }
            set { Set(() => Errors, ref errors, value); }
        }

        /// <summary>
        /// Backing field for FormFields; it starts null.
        /// </summary>
        private Dictionary<string, IFormField> formFields;

        /// <summary>
        /// Not created in this class, so a subclass must assign a dictionary before AddFormField,
        /// ShowError, HideError or ValidateModel can use it. Keys must equal the string form of a
        /// validation rule's target, because ValidateModel matches errors to fields by that
        /// comparison.
        /// </summary>
        public Dictionary<string, IFormField> FormFields
        {
            get { return formFields; }
            set { Set(() => FormFields, ref formFields, value); }
        }

        /// <summary>
        /// Empty hook for subclasses to set up rules on Validator; the base class supplies none.
        /// </summary>
        protected virtual void AddValidationRules()
        {
        }

        /// <summary>
        /// Acts as an insert-or-replace: a repeated key overwrites the earlier field instead of
        /// throwing, as Dictionary.Add alone would for a duplicate key.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
            {
                FormFields[key] = field;
                return;
            }

            FormFields.Add(key, field);
        }

        /// <summary>
        /// Derives the key from a property expression: for () =&gt; Email the body is a
        /// MemberExpression whose member is the Email PropertyInfo, so the key becomes "Email". A
        /// body that is not a property access makes one of the casts yield null, and reading Name
        /// then throws.
        /// </summary>
        public void AddFormField<T>(Expression<Func<T>> viewModelProperty, IFormField field)
        {
            var propertyInfo = (viewModelProperty.Body as MemberExpression).Member as PropertyInfo;
            AddFormField(propertyInfo.Name, field);
        }

        /// <summary>
        /// Runs every rule asynchronously and pushes the outcome to the registered fields: on
        /// failure each field shows its own error or hides any old one, on success every field
        /// hides its error. Any exception, for example from a null Validator or FormFields, is
        /// caught and reported as false without touching the fields.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            try
            {
                var validation = await Validator.ValidateAllAsync();

                if (!validation.IsValid)
                {
                    foreach (var item in FormFields)
                    {
                        // Errors are matched to a field by comparing the error target's ToString()
                        // with the dictionary key; when several errors share a target only the
                        // first is shown. Example: key "Email" with two errors for "Email" shows
                        // only the first message.
                        var error = validation.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);

                        if (error != null)
                        {
                            item.Value.ShowError(error.ErrorText);
                        }
                        else
                        {
                            item.Value.HideError();
                        }
                    }
                }
                else
                {
                    foreach (var item in FormFields)
                    {
                        item.Value.HideError();
                    }
                }

                return validation.IsValid;
            }
            catch (Exception ex)
            {
                // Reached for any exception thrown above; the method then returns false, so
                // callers treat a validation crash as invalid input.
                var msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Hides the error of the field registered under the given key. An unknown key makes the
        /// indexer throw KeyNotFoundException, which is caught, so the call then does nothing; a
        /// null FormFields ends the same way.
        /// </summary>
        public void HideError(string obj)
        {
            try
            {
                var formField = FormFields[obj];
                if (formField != null)
                {
                    formField.HideError();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Counterpart of HideError: shows the given text on the field under that key, and silently
        /// does nothing for an unknown key or a null FormFields.
        /// </summary>
        public void ShowError(string obj, string error)
        {
            try
            {
                var formField = FormFields[obj];
                if (formField != null)
                {
                    formField.ShowError(error);
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region UI Manipulation Fields

        private bool _isLoading;
        /// <summary>
        /// Toggled by the payment, onboarding and eSIM flows. Some of those writes happen on the
        /// background polling task started by VerifyPaymentStatus, so the change notification can
        /// be raised off the main thread.
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set { Set(() => IsLoading, ref _isLoading, value); }
        }

        private string _titleView;
        /// <summary>
        /// Bindable page title text.
        /// </summary>
        public string TitleView
        {
            get { return _titleView; }
            set { Set(() => TitleView, ref _titleView, value); }
        }

       /// <summary>
       /// Backing field for BackImage; protected so subclasses can set it without raising a change
       /// notification.
       /// </summary>
       protected string _backImage;

        /// <summary>
        /// The constructor sets it to the shared back icon, so every page starts with that image
        /// unless a subclass changes it.
        /// </summary>
        public string BackImage
        {
            get { return _backImage; }
            set { Set(() => BackImage, ref _backImage, value); }
        }

        /// <summary>
        /// Backing field for IsToHideBackButton, exposed to subclasses the same way as _backImage.
        /// </summary>
        protected bool _isToHideBackButton;
        public bool IsToHideBackButton
        {
            get { return _isToHideBackButton; }
            set { Set(() => IsToHideBackButton, ref _isToHideBackButton, value); }
        }

        /// <summary>
        /// Only settable from subclasses; it has no change notification, so a value set after
        /// binding is not pushed to the view.
        /// </summary>
        public string TitleViewColor { get; protected set; }

        /// <summary>
        /// Static, so the flag is shared by every view model instance rather than kept per page.
        /// </summary>
        public static bool RefreshMenu { get; set; }

        private object _navigationParams;
        /// <summary>
        /// Virtual so a subclass can react when navigation hands it parameters; the base only
        /// stores the value and raises the change.
        /// </summary>
        public virtual object NavigationParams
        {
            get { return _navigationParams; }
            set { Set(() => NavigationParams, ref _navigationParams, value); }
        }

        #endregion

        #region GenericPaymentCardLaunch

        /// <summary>
        /// Set by GenericPaymentCardStartPayment from the begin-transaction response and by
        /// SimReplacementPaymentSuccessCallbackSuccessAsync. VerifyPaymentStatus copies its current
        /// value when polling starts, so later writes do not change which transaction a running
        /// poll checks.
        /// </summary>
        int? TransactionId;

        /// <summary>
        /// Token of the latest payment poll; replaced on each VerifyPaymentStatus call.
        /// </summary>
        CancellationToken PaymentToken;

        /// <summary>
        /// Replaced on each VerifyPaymentStatus call; CancelPaymentCommand cancels whichever source
        /// is current, so only the most recently started poll can be stopped through it.
        /// </summary>
        CancellationTokenSource PaymentCancellationSourceToken;

        /// <summary>
        /// Backing field for GenericPaymentCardAmountToBePaid; protected so subclasses can read it
        /// directly.
        /// </summary>
        protected double _genericPaymentCardAmountToBePaid;

        /// <summary>
        /// Backing field for TerminatedAccountResponse, filled by GetTerminatedAccountDetails.
        /// </summary>
        protected TerminatedAccountResponse _terminatedAccountResponse;

        /// <summary>
        /// Backing field for BaseGenericPaymentCardsResponse, the saved-card result that
        /// GoToGenericPaymentCardsCommand later reads.
        /// </summary>
        protected GenericPaymentCardDetails _baseGenericPaymentCardsResponse;

        /// <summary>
        /// Backing field for BannerPromotion, read by the direct-subscription result handlers.
        /// </summary>
        protected PromotionBanners _bannerPromotion;
        #endregion

        #region Ctor

        /// <summary>
        /// Order matters: services are resolved first, then the commands (whose lambdas reach
        /// services and virtual methods only when executed), then the card list, then the Messenger
        /// subscription. RegistMessenger is a virtual call from the constructor, so a subclass
        /// override runs before the subclass constructor body and cannot rely on state that body
        /// sets.
        /// </summary>
        public BaseViewModel()
        {
            BackImage = PclImages.Back_Icon;

            if (SimpleIoc.Default.IsRegistered<IMyNavigationService>())
                _navigationService = SimpleIoc.Default.GetInstance<IMyNavigationService>();

            if (SimpleIoc.Default.IsRegistered<IMyDialogService>())
                DialogService = SimpleIoc.Default.GetInstance<IMyDialogService>();

            if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();

            if (SimpleIoc.Default.IsRegistered<IMyPhotoPickerService>())
                _photoPickerService = SimpleIoc.Default.GetInstance<IMyPhotoPickerService>();

            if (SimpleIoc.Default.IsRegistered<IMyClevertapService>())
            {
                _clevertapService = SimpleIoc.Default.GetInstance<IMyClevertapService>();
            }

            if (SimpleIoc.Default.IsRegistered<IGoogleAnalyticsService>())
            {
                _googleAnalyticsService = SimpleIoc.Default.GetInstance<IGoogleAnalyticsService>();
            }

            // Each command is created once per instance. BackCommand, DismissCommand, CartCommand,
            // CloseCommand, CancelCommand and GoHomeCommand have public setters, so a subclass can
            // replace them after this point.
            BackCommand = CreateBackCommand();
            DismissCommand = CreateDismissCommand();
            CloseCommand = CreateCloseCommand();
            CancelCommand = CreateCancelCommand();
            GoHomeCommand = CreategoHomeCommand();
            ReloadPageCommand = CreateReloadPageCommand();
            CartCommand = CreateCartCommand();
            GoDismissGenericPopUpCommand = CreateDismissGenericPopUpCommand();
            // Default callback that starts the eSIM QR-code step with the received int;
            // GetGenericSavedCardDetails may later overwrite this command.
            PaymentSuccessCallbackCommand = new RelayCommand<int>(async (int status) => await SimReplacementPaymentSuccessCallbackSuccessAsync(status));
            if (SimpleIoc.Default.IsRegistered<IService>())
            {
                IXService = SimpleIoc.Default.GetInstance<IService>();
            }


            // Executed with null both by GetGenericSavedCardDetails and by the OK button of its
            // warning dialogs to copy the saved cards into GenericPaymentCardsList.
            GoToGenericPaymentCardsCommand = CreateGoToGenericPaymentCardsCommand();

            CancelPaymentCommand = CreateCancelPaymentCommand();

            GoToInfoPopupCommand = CreateGoToInfoPopupCommand();


            // Created here so the card list is never null when GoToGenericPaymentCardsCommand
            // resets it or the result handlers clear it.
            GenericPaymentCardsList = new FastObservableCollection<Selfcare.DAL.Models.cards>();


            // Only string messages sent with exactly this token reach Clean, and the message text
            // arrives as its key argument.
            Messenger.Default.Register<string>(CleanViewModelMessengerKey, Clean);

            // Lets subclasses add their own Messenger subscriptions after the base subscription
            // exists.
            RegistMessenger();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Public entry point for loading a page; ReloadPageCommand, and through it the Retry
        /// button of the retry dialogs, calls it again. The base version only awaits
        /// DataAccessAsync.
        /// </summary>
        public virtual async Task LoadDataAsync()
        {
            await DataAccessAsync();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Override point for the actual data requests; the base version completes immediately.
        /// </summary>
        protected virtual async Task DataAccessAsync()
        {
        }

        /// <summary>
        /// On the main thread the action runs synchronously and a null action is skipped; from any
        /// other thread the action is queued with MainThread.BeginInvokeOnMainThread and this
        /// method returns before it runs. Exceptions thrown here, including those from a
        /// synchronously run action, are caught and ignored.
        /// </summary>
        protected void RunOnMainThread(Action action)
        {
            try
            {
                if (MainThread.IsMainThread)
                {
                    if (action != null)
                    {
                        action();
                    }
                }
                else
                {
                    MainThread.BeginInvokeOnMainThread(action);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called with the message text for every Clean-token message; the base version does
        /// nothing.
        /// </summary>
        public virtual void Clean(string key)
        {

        }

        /// <summary>
        /// Called at the end of the base constructor; the base version registers nothing.
        /// </summary>
        protected virtual void RegistMessenger()
        {

        }

        #endregion

        #region AlertMethods
        /// <summary>
        /// Shows the shared confirmation dialog with one OK button wired to
        /// GoDismissGenericPopUpCommand, so tapping it only closes the dialog and stays on the
        /// page.
        /// </summary>
        public void ShowGenericErrorPopup(string description)
        {
            DialogService.ShowGenericConfirmationDialog("header_image",
                    description, "",
                    _languageManager.Language.BtnLabel.Ok,
                    GoDismissGenericPopUpCommand);
        }

        /// <summary>
        /// Same dialog as ShowGenericErrorPopup, but OK runs BackCommand, so the tap goes through
        /// the overridable GoBackCommand and leaves the page.
        /// </summary>
        public void ShowGenericErrorPopupWithBackNavigation(string description)
        {
            DialogService.ShowGenericConfirmationDialog("header_image",
                    description, "",
                    _languageManager.Language.BtnLabel.Ok,
                    BackCommand);
        }


        /// <summary>
        /// Bottom-sheet form of the back-navigating error, with the OK label upper-cased.
        /// </summary>
        public void ShowGenericErrorBottomSheetWithBackNavigation(string description)
        {
            
            DialogService.ShowGenericBottomSheetConfirmationDialog("header_image",
                    description, "",
                    _languageManager.Language.BtnLabel.Ok.ToUpper(),
                    BackCommand);
        }

            /// <summary>
            /// Publishes the page key on the NativeOrMvvmNavigation token for whichever Messenger
            /// recipient handles it; a null or empty key sends nothing. GoHomeCommand uses the same
            /// token with "HomeView".
            /// </summary>
            public void NativeOrMvvmNavigateTo(string pageKey)
        {
            
            if (!String.IsNullOrEmpty(pageKey))
            {
                Messenger.Default.Send(pageKey, BaseMessengerKeys.NativeOrMvvmNavigation);
            }

        }

        /// <summary>
        /// Same as NativeOrMvvmNavigateTo but on the NativeOrMvvmNavigationWithHistory token; empty
        /// keys are ignored the same way.
        /// </summary>
        public void NativeOrMvvmNavigationWithHistory(string pageKey)
        {
            if (!String.IsNullOrEmpty(pageKey))
            {
                Messenger.Default.Send(pageKey, BaseMessengerKeys.NativeOrMvvmNavigationWithHistory);
            }

        }

        #endregion

        #region Global Actions

        #region Go Back

        public RelayCommand BackCommand { get; set; }

        /// <summary>
        /// The lambda calls the virtual GoBackCommand at execution time, so a subclass override
        /// takes effect even though the command is created in the base constructor.
        /// </summary>
        protected RelayCommand CreateBackCommand()
        {
            return new RelayCommand(() =>
            {
                GoBackCommand();
            });
        }

        public RelayCommand GoDismissGenericPopUpCommand { get; private set; }

        /// <summary>
        /// Only closes the generic dialog; used as the OK action of ShowGenericErrorPopup.
        /// </summary>
        private RelayCommand CreateDismissGenericPopUpCommand()
        {
            return new RelayCommand(() =>
            {
                DialogService.DismissOGGenericDialog();
            });
        }
        #endregion

        #region Dismiss View

        public RelayCommand DismissCommand { get; set; }

        /// <summary>
        /// Same pattern as the back command: execution goes through the virtual DismissViewCommand,
        /// so subclasses can change what dismissing does.
        /// </summary>
        protected RelayCommand CreateDismissCommand()
        {
            return new RelayCommand(() =>
            {
                DismissViewCommand();
            });
        }
        #endregion

        public RelayCommand CartCommand { get; set; }

        /// <summary>
        /// Navigates to the order summary page with no parameter and the normal stack mode.
        /// </summary>
        protected RelayCommand CreateCartCommand()

        {
            return new RelayCommand(() =>
            {
                NavigateTo("OrderSummaryView");
            });
        }

        /// <summary>
        /// Default back action; override it to intercept the back button and every dialog wired to
        /// BackCommand.
        /// </summary>
        protected virtual void GoBackCommand()
        {
            _navigationService.GoBack();
        }
        /// <summary>
        /// Default dismiss action, forwarded to the navigation service.
        /// </summary>
        protected virtual void DismissViewCommand()
        {
            _navigationService.DismissView();
        }


        public RelayCommand CloseCommand { get; set; }
        /// <summary>
        /// Sends a fixed string on the CloseApplication token; only the token matters to the
        /// receiver's filtering. ShowCloseConfirmationMessage wires it to its OK button.
        /// </summary>
        private RelayCommand CreateCloseCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send("JustDoIt", BaseMessengerKeys.CloseApplication);
            });
        }

        public RelayCommand CancelCommand { get; set; }
        /// <summary>
        /// Closes the generic dialog; it serves as the Cancel button of the close confirmation and
        /// as the OK button of several error dialogs in the payment and gift-card flows.
        /// </summary>
        private RelayCommand CreateCancelCommand()
        {
            return new RelayCommand(() =>
            {
                DialogService.DismissOGGenericDialog();
            });
        }

        public RelayCommand GoHomeCommand { get; set; }
        /// <summary>
        /// Sends "HomeView" on the same token as NativeOrMvvmNavigateTo, so it has the same effect
        /// as NativeOrMvvmNavigateTo("HomeView").
        /// </summary>
        private RelayCommand CreategoHomeCommand()
        {
            return new RelayCommand(() =>
            {
                Messenger.Default.Send("HomeView", BaseMessengerKeys.NativeOrMvvmNavigation);
            });
        }

        public RelayCommand ReloadPageCommand { get; private set; }
        /// <summary>
        /// The retry analytics event is pushed only after LoadDataAsync completes; if loading
        /// throws, the event is not sent. This command is the Retry button of both
        /// ShowRetryMessage(string) and ShowRetryMessageWithCloseCommand.
        /// </summary>
        private RelayCommand CreateReloadPageCommand()
        {
            return new RelayCommand(async () =>
            {
                await LoadDataAsync();
                _clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.RETRY);
            });
        }


        #endregion

        #region AbstractMethods

        /// <summary>
        /// Navigates with a null parameter; NORMAL stack mode is the default.
        /// </summary>
        public void NavigateTo(String viewKey,NavigationStackMode navigationStackMode = NavigationStackMode.NORMAL)
        {
            _navigationService.NavigateTo(viewKey,null, navigationStackMode);
        }

        /// <summary>
        /// Passes the parameter through to the navigation service unchanged together with the stack
        /// mode.
        /// </summary>
        public void NavigateTo<T>(String viewKey, T navigationParameter, NavigationStackMode navigationStackMode = NavigationStackMode.NORMAL)
        {
            _navigationService.NavigateTo(viewKey,navigationParameter,navigationStackMode);
        }
        #endregion

        #region Popup

        /// <summary>
        /// Shows the alert with the localized "Oops" title and OK label; the message goes through
        /// GetLocalizedString first. No button command is passed, so only closeCommand, when given,
        /// is forwarded as an action.
        /// </summary>
        public void ShowErrorMessage(string message,
            RelayCommand closeCommand = null)
        {
            DialogService.ShowAlert(title: _languageManager.Language.Error.Oops,
                buttonTitle: _languageManager.Language.BtnLabel.Ok, buttonCommand: null,
                closeCommand: closeCommand,
                message: message.GetLocalizedString());
        }

        /// <summary>
        /// Before localizing, any message that contains the Globals.CANNOT_PURCHASE_AGAIN text is
        /// replaced by the localized AlreadySubscribed error, so that server reply is shown as a
        /// fixed friendly message. A null message skips the check.
        /// </summary>
        public void ShowWarningMessage(string message,
            RelayCommand closeCommand = null)
        {
            if (message != null)
            {
                if (message.Contains(Globals.CANNOT_PURCHASE_AGAIN))
                {
                    message = _languageManager.Language.Error.AlreadySubscribed;
                }
            }

            DialogService.ShowAlert(title: _languageManager.Language.Title.WarningMessage,
                buttonTitle: _languageManager.Language.BtnLabel.Ok, buttonCommand: null,
                closeCommand: closeCommand,
                message: message.GetLocalizedString());
           
        }


        /// <summary>
        /// Uses the error-alert image, puts the raw message in the description and the localized
        /// message in the tittle argument.
        /// </summary>
        public void ErrorShowWarningMessage(string message,
            RelayCommand closeCommand = null)
        {
            DialogService.ErrorShowWarningDialog(
                title: PclImages.ErrorAlert,
                description: message,
                buttonTitle: _languageManager.Language.BtnLabel.Ok,
                closeCommand: closeCommand,
                tittle: message.GetLocalizedString());
        }


        /// <summary>
        /// Same dialog as ErrorShowWarningMessage, but the heading is the localized Success title
        /// and the message is passed as the description only.
        /// </summary>
        public void ShowNewSuccessMessage(string message,
           RelayCommand closeCommand = null)
        {
            DialogService.ErrorShowWarningDialog(
                title: PclImages.ErrorAlert,
                description: message,
                buttonTitle: _languageManager.Language.BtnLabel.Ok,
                closeCommand: closeCommand,
                tittle: _languageManager.Language.Title.Success);
        }

        /// <summary>
        /// Unlike the error and warning helpers, the message is passed as is, without
        /// GetLocalizedString.
        /// </summary>
        public void ShowSuccessMessage(string message, RelayCommand buttonCommand, RelayCommand closeCommand = null)
        {
            DialogService.ShowAlert(title: _languageManager.Language.Title.Success,
                buttonTitle: _languageManager.Language.BtnLabel.Ok,
                buttonCommand: buttonCommand, message: message,
                closeCommand: closeCommand);
        }

        /// <summary>
        /// Full-screen success page; imageName defaults to "ic_success" and both commands default
        /// to null.
        /// </summary>
        public void ShowSuccessScreen(String title, string description, string buttonTitle, string imageName = "ic_success", RelayCommand primaryCommand = null, RelayCommand closeCommand = null)
        {
            DialogService.ShowSuccessScreen(title: title,
                imageName:imageName,
                buttonTitle: buttonTitle,
                description: description,
                primaryCommand: primaryCommand, closeCommand: closeCommand);
        }
      
        /// <summary>
        /// Full-screen error page; unlike ShowSuccessScreen, imageName defaults to null.
        /// </summary>
        public void ShowErrorScreen(String title, string description, string buttonTitle, string imageName = null, RelayCommand primaryCommand = null, RelayCommand closeCommand = null)
        {
            DialogService.ShowErrorScreen(title: title,
                imageName: imageName,
                buttonTitle: buttonTitle,
                description: description,
                primaryCommand: primaryCommand, closeCommand: closeCommand);
        }

        /// <summary>
        /// Forwards every explore-box option by name to the dialog service; exploreBoxVisibility
        /// defaults to false.
        /// </summary>
        public void ShowSuccessScreenWithExploreBox(String title, string description, string buttonTitle, string imageName = "ic_success", RelayCommand primaryCommand = null, RelayCommand closeCommand = null,
            string exploreDescription = null, string exploreButtonTitle = null, bool exploreBoxVisibility = false, RelayCommand exploreCommand = null, string ExploreActionPage = null, string footerLabel = null)
        {
            DialogService.ShowSuccessScreenWithExploreBox(title: title,
                imageName: imageName,
                buttonTitle: buttonTitle,
                description: description,
                primaryCommand: primaryCommand, closeCommand: closeCommand, exploreDescription: exploreDescription, exploreButtonTitle: exploreButtonTitle, exploreBoxVisibility: exploreBoxVisibility, exploreCommand: exploreCommand, ExploreActionPage: ExploreActionPage,footerLabel: footerLabel);
        }

        /// <summary>
        /// Passes the command straight to the dialog service's recharge page.
        /// </summary>
        public void ShowRechargePage(RelayCommand buttonCommand)
        {
            DialogService.ShowRechargePage(buttonCommand);
        }

        /// <summary>
        /// Two-button dialog: OK runs CloseCommand, which sends the close-application message, and
        /// Cancel runs CancelCommand, which only dismisses the dialog.
        /// </summary>
        public void ShowCloseConfirmationMessage()
        {
            DialogService.ShowGenericConfirmationDialog("header_image",
                    _languageManager.Language.Msg.CloseConfirmationDialogMessage, "",
                    _languageManager.Language.BtnLabel.Ok,
                    CloseCommand,
                    true,
                    _languageManager.Language.BtnLabel.Cancel,
                    CancelCommand);
        }
        /// <summary>
        /// Maps left and right labels and commands onto the dialog service's confirmation message
        /// by name.
        /// </summary>
        public void ShowConfirmationMessage(string title, string leftButtonLabel, RelayCommand leftButtonCommand, string rightButtonLabel, RelayCommand rightButtonCommand, string message, RelayCommand closeCommand = null)
        {
            DialogService.ShowConfirmationMessage(title: title,
                leftButtonTitle: leftButtonLabel, leftButtonCommand: leftButtonCommand, rightButtonTitle: rightButtonLabel, rightButtonCommand: rightButtonCommand,
                 message: message);
        }
        /// <summary>
        /// The Retry button runs ReloadPageCommand, which reloads the page through LoadDataAsync
        /// and then logs a retry event.
        /// </summary>
        public void ShowRetryMessage(string message)
        {
            DialogService.ShowAlert(title: _languageManager.Language.Title.WarningMessage,
                buttonTitle: _languageManager.Language.BtnLabel.Retry,
                buttonCommand: ReloadPageCommand,
                message: message.GetLocalizedString());
        }

        /// <summary>
        /// Same retry behaviour as ShowRetryMessage(string), plus a command run when the alert is
        /// closed.
        /// </summary>
        public void ShowRetryMessageWithCloseCommand(string message, RelayCommand closeCommand)
        {
            DialogService.ShowAlert(title: _languageManager.Language.Title.WarningMessage,
                buttonTitle: _languageManager.Language.BtnLabel.Retry,
                buttonCommand: ReloadPageCommand,
                message: message.GetLocalizedString(), closeCommand: closeCommand);
        }

        /// <summary>
        /// Lets the caller supply its own retry action instead of ReloadPageCommand.
        /// </summary>
        public void ShowRetryMessage(string message, RelayCommand closeCommand, RelayCommand retryCommand)
        {
            DialogService.ShowAlert(title: _languageManager.Language.Title.WarningMessage,
                buttonTitle: _languageManager.Language.BtnLabel.Retry,
                buttonCommand: retryCommand,
                message: message.GetLocalizedString(), closeCommand: closeCommand);
        }
        #endregion

        #region GenericPaymentCardStartPayment

        /// <summary>
        /// On a successful response the optional callback runs first and the result is stored in
        /// TerminatedAccountResponse afterwards, whether or not the list is empty. Example: three
        /// accounts give callback, store, then two analytics events and return; zero accounts give
        /// callback and store with no event. A failed response only logs a failure event, and
        /// exceptions are caught and ignored.
        /// </summary>
        public async Task GetTerminatedAccountDetails(RelayCommand<TerminatedAccountResponse> CallbackCommand = null)
        {
            try
            {

                Matrixx20Response<TerminatedAccountResponse> objResponse = await Matrixx20UserManager.Instance.GetTerminatedAccount();

                if (objResponse.HasSuccess)
                {
                    if (objResponse.Result != null && objResponse.Result.TerminatedAccounts.Count > 0)
                    {
                        CallbackCommand?.Execute(objResponse.Result);
                        TerminatedAccountResponse = objResponse.Result;
                         _clevertapService?.PushTerminatedAccont(CleverTapConstants.ActionEventName.TERMINATEDACCOUNTAMOUNT, objResponse.Result.TerminatedAccounts);
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.TERMINATED_ACCOUNT_LIST_SUCCESS);
                        return;
                    }
                    else
                    {
                        CallbackCommand?.Execute(objResponse.Result);
                        TerminatedAccountResponse = objResponse.Result;
                    }

                }
                else
                {
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.TERMINATED_ACCOUNT_LIST_FAILED);
                }
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Bound card list: refilled by GoToGenericPaymentCardsCommand and cleared after a
        /// successful direct subscription or eSIM payment.
        /// </summary>
        public FastObservableCollection<Selfcare.DAL.Models.cards> GenericPaymentCardsList { get; set; }

        /// <summary>
        /// Must be set before a TERMINATED_ACCOUNT payment starts, because
        /// GenericPaymentCardStartPayment sends its AccountNumber.
        /// </summary>
        public TerminatedAccount SelectedTerminatedAccount { get; set; }

        /// <summary>
        /// Set when the saved-card lookup succeeds; the gift-card success handler reports this
        /// value, not the amount it received, as the denomination.
        /// </summary>
        public double GenericPaymentCardAmountToBePaid
        {
            get
            {
                return _genericPaymentCardAmountToBePaid;
            }
            set
            {
                Set(() => GenericPaymentCardAmountToBePaid, ref _genericPaymentCardAmountToBePaid, value);
            }
        }

        /// <summary>
        /// Filled by GetTerminatedAccountDetails on every successful response, including one with
        /// no accounts.
        /// </summary>
        public TerminatedAccountResponse TerminatedAccountResponse
        {
            get
            {
                return _terminatedAccountResponse;
            }
            set
            {
                Set(() => TerminatedAccountResponse, ref _terminatedAccountResponse, value);
            }
        }
        /// <summary>
        /// Stored saved-card response; GoToGenericPaymentCardsCommand copies its cards into
        /// GenericPaymentCardsList.
        /// </summary>
        public GenericPaymentCardDetails BaseGenericPaymentCardsResponse
        {
            get
            {
                return _baseGenericPaymentCardsResponse;
            }
            set
            {
                Set(() => BaseGenericPaymentCardsResponse, ref _baseGenericPaymentCardsResponse, value);
            }
        }
        /// <summary>
        /// Must be set before a DIRECT_SUBSCRIPTION result is handled, since the success and
        /// failure handlers read its promotionServiceType and specialOfferType without a null
        /// check.
        /// </summary>
        public PromotionBanners BannerPromotion
        {
            get
            {
                return _bannerPromotion;
            }
            set
            {
                Set(() => BannerPromotion, ref _bannerPromotion, value);
            }
        
        }


        /// <summary>
        /// Stores the flow and callbacks, looks up the user's saved cards for that flow, then
        /// either shows the cards (optionally after a warning popup) or goes straight to a new card
        /// payment. The FIXED gift-card case also needs hasAlternateNumber. A failed lookup still
        /// proceeds to payment for non-FIXED users, and a RequestError always does.
        /// </summary>
        public async Task GetGenericSavedCardDetails(double AmountToBePaid, string genericProductID,string flowType,bool isSupportDevicePay,RelayCommand LaunchPaymentCardCommand = null,RelayCommand<GenericSuccessDataManagerNew> NavigateToGenericSuccess = null,RelayCommand<int> SuccessCallback = null)
        {
            CurrentFlowType = flowType;
            PaymentSuccessCallbackCommand = SuccessCallback;
            NavigateToGenericSuccessCommand = NavigateToGenericSuccess;
            try
            {
                IsLoading = true;
                
                Matrixx20Response<GenericPaymentCardDetails> objResponse;
                string ProductId = "";
                // Chooses the product id sent with the lookup: GIFT_CARD and CVM_OFFERS send the
                // given id, DIRECT_SUBSCRIPTION sends the id part extracted from the subscription
                // URL, and every other flow sends an empty id. Example: flowType GIFT_CARD with
                // "42" sends "42"; DEVICE_INSTALLMENT with "42" sends an empty id.
                if (flowType == GenericPaymentCardFlowEnum.DEVICE_INSTALLMENT.ToString())
                {
                    ProductId = ""; 
                }
                else if (flowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString())
                {
                    ProductId = genericProductID;

                }
                else if (flowType == GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
                {
                    ProductId = "";
                }
                else if (flowType == GenericPaymentCardFlowEnum.CVM_OFFERS.ToString())
                {
                    ProductId = genericProductID;

                }
                else if (flowType == GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString())
                {
                    ProductId = HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(genericProductID).Item2;
                }
                else
                {
                    ProductId = "";
                }
                // The lookup response is stored and the amount recorded only when HasSuccess is
                // true; a failed lookup leaves the previous card response in place.
                objResponse = await Matrixx20PlanManager.Instance.GetGenericSavedCardDetails(ProductId, flowType, isSupportDevicePay);
                
                if (objResponse.HasSuccess)
                {
                    BaseGenericPaymentCardsResponse = objResponse.Result;
                    GenericPaymentCardAmountToBePaid = AmountToBePaid;
                    // FIXED subscribers buying a gift card take a separate path that first
                    // requires an alternate number on the response.
                    if (UserManager.Instance.ActiveUser.Subscription.ProductFamily == ProductFamily.FIXED && flowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString())
                    {
                        if (objResponse.Result.hasAlternateNumber)
                        {
                            if (objResponse.Result.cards.Count > 0)
                            {

                                // When the server asks for a popup, its title and text are shown
                                // and the method returns; the OK button later dismisses the popup
                                // and fills the card list, but LaunchPaymentCardCommand is not
                                // executed on this path.
                                if (objResponse.Result.popupFlag)
                                {
                                    IsLoading = false;
                                    DialogService.ShowGenericConfirmationDialog("warning_icon",
                                        objResponse.Result.popupTitle, objResponse.Result.popupDesc,
                                        _languageManager.Language.BtnLabel.Ok,
                                        GoToGenericPaymentCardsCommand);
                                    return;
                                }
                                // In this branch the launch command runs before the card list is
                                // filled; the non-FIXED branch below runs them in the opposite
                                // order.
                                LaunchPaymentCardCommand?.Execute(null);
                                GoToGenericPaymentCardsCommand.Execute(null);
                            }
                            else
                            {
                                // No saved cards: goes directly to a new card payment, which opens
                                // the payment web page.
                                await GenericPaymentCardStartPayment(AmountToBePaid, flowType, genericProductID);

                                IsLoading = false;
                            }
                        }
                        else
                        {
                            // Without an alternate number only the server's warning popup is
                            // shown, and no payment starts.
                            IsLoading = false;
                            DialogService.ShowGenericConfirmationDialog("warning_icon",
                                        objResponse.Result.popupTitle, objResponse.Result.popupDesc,
                                        _languageManager.Language.BtnLabel.Ok,
                                        GoToGenericPaymentCardsCommand);
                        }
                    }
                    else
                    {
                        // cards?.Count > 0 is false when cards is null, so a missing list is
                        // treated like an empty one and goes straight to payment.
                        if (objResponse.Result.cards?.Count > 0)
                        {
                            if (objResponse.Result.popupFlag)
                            {
                                IsLoading = false;
                                DialogService.ShowGenericConfirmationDialog("warning_icon",
                                            objResponse.Result.popupTitle, objResponse.Result.popupDesc,
                                            _languageManager.Language.BtnLabel.Ok,
                                            GoToGenericPaymentCardsCommand);
                                return;
                            }
                            GoToGenericPaymentCardsCommand?.Execute(null);
                            LaunchPaymentCardCommand?.Execute(null);
                        }
                        else
                        {
                            await GenericPaymentCardStartPayment(AmountToBePaid, flowType, genericProductID);

                            IsLoading = false;
                        }
                    }
                     
                }
                else
                {
                    // FIXED subscribers stop here with only the loader cleared; others launch the
                    // card screen and begin a new card payment anyway.
                    if (UserManager.Instance.ActiveUser.Subscription.ProductFamily != ProductFamily.FIXED)
                    {
                        LaunchPaymentCardCommand?.Execute(null);
                        await GenericPaymentCardStartPayment(AmountToBePaid, flowType, genericProductID);
                    }
                    IsLoading = false;
                }
                

             
            }

            catch (RequestError ex)
            {
                // A RequestError from the lookup still starts a new card payment for the same
                // flow.
                var msg = ex;
                IsLoading = false;
                await GenericPaymentCardStartPayment(AmountToBePaid, flowType, genericProductID);
            }
            

        }
        
        /// <summary>
        /// Begins a payment transaction through the begin call that matches the flow, then opens
        /// its URL in a web dialog and starts polling the result. The optional paymentTokenId is
        /// forwarded to every begin call. A flow with no matching branch, or a gift card for a
        /// subscription type that is neither prepaid nor postpaid, leaves objResponse null.
        /// </summary>
        public async Task GenericPaymentCardStartPayment(double valueToBePayed,string FlowType, string GenericProductID,string paymentTokenId = "")
        {
            IsLoading = true;
            // The user id is read once, before any await, and passed to the poller so status
            // checks use the same user even if the active user changes meanwhile.
            long userId = UserManager.Instance.ActiveUser.Id;
            Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> objResponse = null;
            if (FlowType == GenericPaymentCardFlowEnum.DEVICE_INSTALLMENT.ToString())
            {
                objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForDeviceInstallment(valueToBePayed, paymentTokenId);
            }
            else if (FlowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString())
            {
                // Gift cards pick the prepaid or postpaid begin call from the selected number's
                // subscription type; the digital and plain types of each kind share a call.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID)
                {
                    objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(valueToBePayed, paymentTokenId);
                }
                else if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID)
                {
                    objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForGiftCard_PostPaid(valueToBePayed, paymentTokenId);
                }
            }
            else if (FlowType == GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
            {
                objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForSimReplacementNew(valueToBePayed, SimReplacementDataManager.Instance.msisdn,paymentTokenId, GenericProductID);
            }
            else if (FlowType == GenericPaymentCardFlowEnum.CVM_OFFERS.ToString() || FlowType == GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString())
            {
                objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForDirectSubscribeForBanner(valueToBePayed, paymentTokenId);
            }
            else if (FlowType == GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT.ToString())
            {
                // Uses SelectedTerminatedAccount, which must already be set, to identify the
                // account being paid.
                objResponse = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForTerminatedAccount(valueToBePayed, paymentTokenId, SelectedTerminatedAccount.AccountNumber);
            }
            
            string title = _languageManager.Language.BtnLabel.PayNow;
            IsLoading = false;
            // Success stores the transaction id for the poller and opens the payment page with
            // CancelPaymentCommand as its last command, so closing the page can cancel the poll;
            // failure shows the server error with an OK button that only dismisses.
            if (objResponse.HasSuccess)
            {
                TransactionId = objResponse.Result.TransactionId;
                DialogService.ShowWebDialog(title, null, null, objResponse.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                // Not awaited: polling runs in the background and this method returns right after
                // starting it.
                VerifyPaymentStatus(userId, FlowType, GenericProductID, valueToBePayed);
            }
            else
            {
                DialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                    objResponse.ErrorMessage, "",
                    _languageManager.Language.BtnLabel.Ok,
                    CancelCommand);
            }
        }

        /// <summary>
        /// Polls the transaction status every five seconds on a background task until it reports
        /// SUCCESS or FAILED or the token is cancelled. Any other status, including a null
        /// response, lets the loop go round again. The result handlers run on this background task,
        /// which is why they marshal navigation with RunOnMainThread.
        /// </summary>
        void VerifyPaymentStatus(long userId, string flowType, string GenericProductID,double valueToBePayed)
        {
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            PaymentToken = PaymentCancellationSourceToken.Token;
            // Local copies of the source, token and transaction id keep this loop tied to its own
            // transaction even if a later payment replaces the fields.
            var cancellationSource = PaymentCancellationSourceToken;
            var paymentToken = PaymentToken;
            var transactionId = TransactionId;
            // StartNew with an async lambda returns a task that completes at the lambda's first
            // await, and it is not awaited here; the token passed to StartNew only prevents the
            // start if it is already cancelled.
            Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    // Cancellation is checked only at the top of each round. A cancel that arrives
                    // during the delay or the request still lets that round's result be handled;
                    // the loop then ends at the next check.
                    if (!paymentToken.IsCancellationRequested)
                    {
                        // Every round waits five seconds before asking, so the first check happens
                        // about five seconds after the payment page opens.
                        await Task.Delay(5000);
                        Matrixx20Response<FetchTransactionStatusResponse> objFetchTransactionStatusResponse = null;
                        // Device installment, terminated account and the CVM and
                        // direct-subscription flows check by user and transaction id; the (int)
                        // cast requires TransactionId to have a value.
                        if (flowType == GenericPaymentCardFlowEnum.DEVICE_INSTALLMENT.ToString() || flowType == GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT.ToString())
                        {
                            objFetchTransactionStatusResponse = await Matrixx20BillingManager.VerifyPaymentTransaction(new Matrixx20TransactionStatusRequest
                            {
                                UserId = userId,
                                TransactionId = (int)transactionId
                            });
                        }
                        else if (flowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString() || flowType == GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
                        {
                            // Gift card and eSIM replacement check by the current journey instead
                            // of the transaction id.
                            objFetchTransactionStatusResponse = await Matrixx20BillingManager.VerifyPaymentTransactionForGiftcard(new Matrixx20TransactionStatusRequestWithJourney
                            {
                                Journey = JourneyDataManager.Instance.journey,
                            });
                        }
                        else if (flowType == GenericPaymentCardFlowEnum.CVM_OFFERS.ToString() || flowType == GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString())
                        {
                            objFetchTransactionStatusResponse = await Matrixx20BillingManager.VerifyPaymentTransaction(new Matrixx20TransactionStatusRequest
                            {
                                UserId = userId,
                                TransactionId = (int)transactionId
                            });
                        }
                        // The status string is compared with the enum names; a null response or a
                        // null result never matches, so polling continues.
                        if (objFetchTransactionStatusResponse?.Result?.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                        {

                            // The "closeIt" message goes out first, then the loop is stopped and
                            // the source cancelled so the web dialog's cancel has no further
                            // effect, and only then the success handler runs.
                            Messenger.Default.Send("closeIt", GenericPaymentCardFlowEnum.PaymentDoneSuccessfully.ToString());
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            await GenericPaymentCardPaymentDoneSuccessfulyHandlerAsync(transactionId.GetValueOrDefault(), flowType, GenericProductID, valueToBePayed, objFetchTransactionStatusResponse.Result.cardType ?? string.Empty);
                        }
                        else if (objFetchTransactionStatusResponse?.Result?.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                        {
                            // Same shutdown order as on success, followed by the failure result
                            // screen for this flow.
                            Messenger.Default.Send("closeIt", GenericPaymentCardFlowEnum.PaymentFailed.ToString());
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            GenericPaymentCardPaymentFailedHandler(flowType);
                        }
                    }
                    else
                    {
                        // A cancelled token ends the loop without any result screen.
                        shouldCheckTransactionStatus = false;
                    }
                }

            }, paymentToken);
        }

        public RelayCommand CancelPaymentCommand { get; private set; }

        /// <summary>
        /// Cancels the current poll's token source; the null check covers a press before any
        /// payment has started.
        /// </summary>
        private RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(() =>
            {
                PaymentCancellationSourceToken?.Cancel();
            });
        }


        public RelayCommand GoToGenericPaymentCardsCommand { get; private set; }

        /// <summary>
        /// Closes the open dialog and copies the stored saved cards into the bound list. If no
        /// saved-card response has been stored yet, the exception is caught and IsLoading keeps its
        /// current value.
        /// </summary>
        private RelayCommand CreateGoToGenericPaymentCardsCommand()
        {
            return new RelayCommand(() =>
            {
                try
                {
                    DialogService.DismissOGGenericDialog();
                    if (BaseGenericPaymentCardsResponse.cards != null && BaseGenericPaymentCardsResponse.cards.Count > 0)
                    {
                        // Reset replaces the list's contents with the stored cards.
                        GenericPaymentCardsList.Reset(BaseGenericPaymentCardsResponse.cards);
                        IsLoading = false;

                    }
                    else
                    {
                        IsLoading = false;
                    }
                }
                catch (Exception ex)
                {

                }
            });
        }
        /// <summary>
        /// Sends "reload" on the "ShowInfoPopup" token for whichever recipient shows the popup.
        /// </summary>
        public void ShowInfoPopup()
        {
            Messenger.Default.Send("reload", "ShowInfoPopup");
        }
        /// <summary>
        /// Shows the server's popup title and text only when Globals.OPERATIVE_SYSTEM casts to 0;
        /// for any other value nothing is shown.
        /// </summary>
        public void ShowInfoPopup(GenericPaymentCardDetails GenericPaymentCardsResponse)
        {
            if ((int)Globals.OPERATIVE_SYSTEM == 0)
            {
                DialogService.ShowGenericConfirmationDialog("warning_icon",
                        GenericPaymentCardsResponse.popupTitle, GenericPaymentCardsResponse.popupDesc,
                        _languageManager.Language.BtnLabel.Ok,
                        GoToInfoPopupCommand);
            }
        }
        public RelayCommand GoToInfoPopupCommand { get; private set; }

        /// <summary>
        /// Only closes the info popup.
        /// </summary>
        private RelayCommand CreateGoToInfoPopupCommand()
        {
            return new RelayCommand(() =>
            {
                DialogService.DismissOGGenericDialog();
            });
        }
        #endregion

        #region Gift Card

        /// <summary>
        /// Wraps the OTP request with the loading indicator; IsLoading is cleared only if
        /// GenerateOTPForGiftCardSubscription returns normally.
        /// </summary>
        public async Task PurchaseGiftCard(VASServices VASService)
        {
            IsLoading = true;
            await GenerateOTPForGiftCardSubscription(VASService);
            IsLoading = false;
        }
        
        /// <summary>
        /// Requests an OTP for the given service id. Only a result whose success is true navigates
        /// to the OTP entry page with the service; every other outcome shows the error message in a
        /// dialog whose OK only dismisses, and a RequestError shows its own message the same way.
        /// </summary>
        protected async Task GenerateOTPForGiftCardSubscription(VASServices VASService)
        {
            try
            {
                Matrixx20Response<GiftCardSubscriptionResponse> objResponse =
                    await Matrixx20PlanManager.Instance.GenerateOTPForGiftCardSubscription(VASService.id.ToString());

                if (objResponse != null)
                {
                    if (objResponse.Result?.success == true)
                    {
                        NavigateTo("GiftCardVerifyOTP", VASService);
                        return;
                    }
                }

                DialogService.ShowGenericConfirmationDialog("header_image",
                    objResponse.ErrorMessage, "",
                    _languageManager.Language.BtnLabel.Ok,
                    CancelCommand);
            }
            catch (RequestError ex)
            {
                DialogService.ShowGenericConfirmationDialog("header_image",
                    ex.Message, "",
                    _languageManager.Language.BtnLabel.Ok,
                    CancelCommand);
                
            }
        }
        /// <summary>
        /// Completes the order behind a successful card payment and builds the matching result
        /// model. Terminated-account results go through NavigateToGenericSuccessCommand and return
        /// early, eSIM replacement continues into the QR and cart steps, and every other flow
        /// reaches the shared navigation at the end. Runs on the polling task's thread.
        /// </summary>
        private async Task GenericPaymentCardPaymentDoneSuccessfulyHandlerAsync(int transactionId, string flowType, string GenericProductID, double valueToBePayed, string cardType)
        {
            string ScreenName = "";
            List<AdditionalInformation> info = new List<AdditionalInformation>();
            GenericSuccessDataManagerNew GenericSuccessModel = null;

            // Terminated accounts need no follow-up request; the paid amount is placed in the
            // model and analytics record the charge.
            if (flowType == GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT.ToString())
            {
                _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.TERMINATED_ACCOUNT_PAYMENT.ToString(), valueToBePayed, cardType);
                _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.TERMINATED_ACCOUNT_PAYMENT.ToString(), valueToBePayed, valueToBePayed);
                _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                _clevertapService?.PushTerminatedAccountEvent(CleverTapConstants.ActionEventName.TERMINATEDACCOUNT, Matrixx20TransactionTypeEnum.TERMINATED_ACCOUNT_PAYMENT.ToString(), valueToBePayed, cardType, CleverTapConstants.SuccessName.SUCCESS,"");

                ScreenName = GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT_PAYMENT.ToString();
                GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, valueToBePayed.ToString(), "", "", "", "", "", "", "");

                // Returns before the shared navigation, so this flow's result screen depends on
                // NavigateToGenericSuccessCommand being set.
                NavigateToGenericSuccessCommand?.Execute(GenericSuccessModel);
                return;

            }
            else if (flowType == GenericPaymentCardFlowEnum.DEVICE_INSTALLMENT.ToString())
            {
                // The commitment is terminated using the paid transaction id and the product id;
                // the model carries the msisdn and amount on success, or just a FAILED status.
                ScreenName = GenericPaymentCardFlowEnum.DEVICEINSTALLMENT.ToString();
                Matrixx20Response<Matrixx20CommitmentTerminateResponse> objResponse = await Matrixx20BillingManager.Matrixx20CommitmentTerminate(transactionId.ToString(),GenericProductID);
                if (objResponse.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.COMMITMENTS, Globals.DEVICE_COMMITMENTS_NAME, valueToBePayed, CleverTapConstants.SuccessName.SUCCESS, "");
                    info.Add(new AdditionalInformation { key = "msisdn", value = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn});
                    info.Add(new AdditionalInformation { key = "denomination", value = valueToBePayed.ToString()});
                    GenericSuccessModel = new GenericSuccessDataManagerNew("DEVICEINSTALLMENT", "SUCCESS", info, valueToBePayed.ToString(), "", "", "", "", "", "", "");

                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.COMMITMENTS, Globals.DEVICE_COMMITMENTS_NAME, valueToBePayed, CleverTapConstants.SuccessName.SUCCESS, "");
                    GenericSuccessModel = new GenericSuccessDataManagerNew("DEVICEINSTALLMENT", "FAILED", info, "", "", "", "", "", "", "", "");
                }
            }
            else if (flowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString())
            {

                // A selected number that is not legacy or digital prepaid is tagged with the
                // postpaid gift-card transaction type.
                string paymentTypeStringForClever = !UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid ? Matrixx20TransactionTypeEnum.GIFTCARD_POSTPAID_TRANSACTION.ToString() : Matrixx20TransactionTypeEnum.GIFTCARD_PREPAID_TRANSACTION.ToString();

                _clevertapService?.PushChargedEvent(paymentTypeStringForClever, valueToBePayed, cardType);
                _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                ScreenName = GenericPaymentCardFlowEnum.GIFTCARD_PURCHASE.ToString();
                // The gift card is confirmed through the bank-card variant of OTP validation with
                // a fixed code argument.
                Matrixx20Response<GiftCardSubscriptionResponse> objResponse = await Matrixx20PlanManager.Instance.ValidateOTPForGiftCardThroughBankCard(GenericProductID, "0");

                if (objResponse.HasSuccess)
                {
                    info.Add(new AdditionalInformation { key = "msisdn", value = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn});
                    // The denomination comes from GenericPaymentCardAmountToBePaid, set during the
                    // saved-card lookup, not from the valueToBePayed argument.
                    info.Add(new AdditionalInformation { key = "denomination", value = GenericPaymentCardAmountToBePaid.ToString()});
                    GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, "", "", "", "", "", "", "", "");
                    // On success these gift-related globals are reset, so a later flow does not
                    // carry this claim's selection forward.
                    Globals.ShahryClaimFlow = false;
                    Globals.ShahryGiftName = null;
                    Globals.ShahryGiftId = null;
                    Globals.ShahryGiftDiscount = 0;
                    // double.Parse throws if the selected service's price is not a number in the
                    // current culture.
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.GIFTCARD, OnBoardingDataManager.Instance.SelectedVasService.name, double.Parse(OnBoardingDataManager.Instance.SelectedVasService.price), CleverTapConstants.SuccessName.SUCCESS, "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.GIFTCARD, OnBoardingDataManager.Instance.SelectedVasService.name, double.Parse(OnBoardingDataManager.Instance.SelectedVasService.price), CleverTapConstants.FailureName.FAILURE, "");
                    GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, "", "", "", "", "", "", "", "");
                }
            }
            else if (flowType == GenericPaymentCardFlowEnum.CVM_OFFERS.ToString())
            {
                // The offer is accepted for the selected number after payment; analytics use the
                // offer stored in OnBoardingDataManager.CVMSelectedOffer.
                _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, cardType);
                _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                ScreenName = GenericPaymentCardFlowEnum.CVMOFFERS.ToString();
                Matrixx20Response<string> objResponse = await Matrixx20BillingManager.Matrixx20AcceptCvmOffer(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, GenericProductID, "104");
                if (objResponse.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.SPECIALOFFER, OnBoardingDataManager.Instance.CVMSelectedOffer.Category, OnBoardingDataManager.Instance.CVMSelectedOffer.Price, CleverTapConstants.SuccessName.SUCCESS, OnBoardingDataManager.Instance.CVMSelectedOffer.Short_message);
                    GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, "", "", "", "", "", "", "", "");
                }
                else
                {
                    _clevertapService?.PushViewEventWithGenericProperties(CleverTapConstants.ActionEventName.SPECIALOFFER, OnBoardingDataManager.Instance.CVMSelectedOffer.Category, OnBoardingDataManager.Instance.CVMSelectedOffer.Price, CleverTapConstants.FailureName.FAILURE, objResponse?.ErrorMessage);
                    GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, "", "", "", "", "", "", "", "");
                }
            }
            else if (flowType == GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString())
            {
                // Direct subscription subscribes to the banner's promotion after payment.
                _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, cardType);
                _clevertapService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                _googleAnalyticsService?.PushGA4EventWithBillRechargePayment(Matrixx20TransactionTypeEnum.RECHARGE.ToString(), valueToBePayed, valueToBePayed);
                // Item1 is passed as the endpoint argument of the subscribe call and Item2 as the
                // request Id.
                var list = HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(GenericProductID);

                // BEST_SELLER and SMART_FILTER_SHOP promotions use the best-seller endpoint, whose
                // request also carries base data; every other type uses the plain promotion
                // endpoint.
                if (BannerPromotion.promotionServiceType == PromotionServiceType.BEST_SELLER || BannerPromotion.promotionServiceType == PromotionServiceType.SMART_FILTER_SHOP)
                {
                    BannerSubscriptionBestSellerRequestModel obj = new BannerSubscriptionBestSellerRequestModel
                    {
                        Id = list.Item2,
                        baseData = Selfcare.BL.EntityManager.UserManager.GetBaseData(false),
                    };
                    Matrixx20Response<SubscribeSpecialOfferResponse> objResponse = await Matrixx20BillingManager.SubscribeToBestSellerPromotionBanners(list.Item1,obj);
                    if (objResponse.HasSuccess)
                    {
                        // A banner whose specialOfferType equals Globals.DODSpecialOfferType gets
                        // the DEAL_OF_THE_DAY result screen; any other value, or an empty one,
                        // gets DIRECT_SUBSCRIPTION.
                        if (!String.IsNullOrEmpty(BannerPromotion.specialOfferType) && BannerPromotion.specialOfferType == Globals.DODSpecialOfferType)
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DEAL_OF_THE_DAY.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, objResponse.Result.message, "", "", "", "", "", "", "");
                        }
                        else
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, objResponse.Result.message, "", "", "", "", "", "", "");
                        }

                        GenericPaymentCardsList.ClearAll();
                        _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.SuccessName.SUCCESS,objResponse.Result.message ?? "");
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(BannerPromotion.specialOfferType) && BannerPromotion.specialOfferType == Globals.DODSpecialOfferType)
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DEAL_OF_THE_DAY.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                        }
                        else
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                        }
                        _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.FailureName.FAILURE,objResponse?.ErrorMessage ?? "");
                    }
                    // This command runs here, and the shared navigation at the end of the method
                    // runs as well, so both receive the same model.
                    NavigateToGenericSuccessCommand?.Execute(GenericSuccessModel);
                }
                else
                {
                    BannerSubscriptionRequestModel obj = new BannerSubscriptionRequestModel
                    {
                        Id = list.Item2
                    };
                    Matrixx20Response<SubscribeSpecialOfferResponse> objResponse = await Matrixx20BillingManager.SubscribeToPromotionBanners(list.Item1, obj);
                    if (objResponse.HasSuccess)
                    {
                        if (!String.IsNullOrEmpty(BannerPromotion.specialOfferType) && BannerPromotion.specialOfferType == Globals.DODSpecialOfferType)
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DEAL_OF_THE_DAY.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, objResponse.Result.message, "", "", "", "", "", "", "");
                        }
                        else
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, objResponse.Result.message, "", "", "", "", "", "", "");
                        }
                        GenericPaymentCardsList.ClearAll();
                        _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.SuccessName.SUCCESS,objResponse.Result.message ?? "");
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(BannerPromotion.specialOfferType) && BannerPromotion.specialOfferType == Globals.DODSpecialOfferType)
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DEAL_OF_THE_DAY.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                        }
                        else
                        {
                            ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                        }
                        _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.FailureName.FAILURE,objResponse?.ErrorMessage ?? "");
                    }
                    NavigateToGenericSuccessCommand?.Execute(GenericSuccessModel);
                }
            }
            else if (flowType == GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
            {
                // eSIM replacement continues into QR generation and cart submission, which pick
                // and show their own result screen.
                _clevertapService?.PushChargedEvent(Matrixx20TransactionTypeEnum.ESIM_REPLACEMENT.ToString(), valueToBePayed, cardType);
                await SimReplacementPaymentSuccessCallbackSuccessAsync(transactionId);
                GenericPaymentCardsList.ClearAll();
            }
            else
            {
                // Any unknown flow gets a FAILED model with an empty screen name.
                GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, "", "", "", "", "", "", "", "");
            }

            // Shared navigation for every flow except eSIM replacement: when
            // Globals.OPERATIVE_SYSTEM casts to 0 the result page is opened on the main thread,
            // otherwise the model is sent on the NavigateToGenericSuccessPage token.
            if (flowType != GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
            {
                if ((int)Globals.OPERATIVE_SYSTEM == 0)
                {
                    RunOnMainThread(() =>
                    {

                        NavigateTo("GenericSuccessNewView", GenericSuccessModel);

                        IsLoading = false;
                    });
                }
                else
                {
                    Messenger.Default.Send(GenericSuccessModel, GenericPaymentCardFlowEnum.NavigateToGenericSuccessPage.ToString());
                    IsLoading = false;
                }
            }
            
        }



        /// <summary>
        /// Builds a FAILED result model whose screen name depends on the flow; an unknown flow
        /// keeps an empty screen name. Runs on the polling task's thread.
        /// </summary>
        private void GenericPaymentCardPaymentFailedHandler(string flowType)
        {
            string ScreenName = "";
            List<AdditionalInformation> info = new List<AdditionalInformation>();
            GenericSuccessDataManagerNew GenericSuccessModel = null;
            if (flowType == GenericPaymentCardFlowEnum.DEVICE_INSTALLMENT.ToString())
            {
                ScreenName = GenericPaymentCardFlowEnum.DEVICEINSTALLMENT.ToString();

            }
            else if (flowType == GenericPaymentCardFlowEnum.GIFT_CARD.ToString())
            {
                ScreenName =GenericPaymentCardFlowEnum.GIFTCARD_PURCHASE.ToString();

            }
            else if (flowType == GenericPaymentCardFlowEnum.ESIM_REPLACEMENT.ToString())
            {
                ScreenName = GenericPaymentCardFlowEnum.PHYSICAL_TO_ESIM.ToString();

            }
            else if (flowType == GenericPaymentCardFlowEnum.CVM_OFFERS.ToString())
            {
                ScreenName = GenericPaymentCardFlowEnum.CVMOFFERS.ToString();

            }
            else if (flowType == GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT.ToString())
            {
                ScreenName = GenericPaymentCardFlowEnum.TERMINATED_ACCOUNT_PAYMENT.ToString();
            }
            else if (flowType == GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString())
            {
                // Like the success handler, this reads BannerPromotion without a null check to
                // choose between the deal-of-the-day and direct-subscription screens.
                if (!String.IsNullOrEmpty(BannerPromotion.specialOfferType) && BannerPromotion.specialOfferType == Globals.DODSpecialOfferType)
                {
                    ScreenName = GenericPaymentCardFlowEnum.DEAL_OF_THE_DAY.ToString();
                }
                else
                {
                    ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                }

            }
            GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info, "", "", "", "", "", "", "", "");

            // When Globals.OPERATIVE_SYSTEM casts to 0 the result page opens on the main thread;
            // otherwise the model is both sent over Messenger and passed to
            // NavigateToGenericSuccessCommand.
            if ((int)Globals.OPERATIVE_SYSTEM == 0)
            {
                RunOnMainThread(() =>
                {
                    IsLoading = false;

                    NavigateTo("GenericSuccessNewView", GenericSuccessModel);
                });
            }
            else
            {
                IsLoading = false;
                Messenger.Default.Send(GenericSuccessModel, GenericPaymentCardFlowEnum.NavigateToGenericSuccessPage.ToString());
                NavigateToGenericSuccessCommand?.Execute(GenericSuccessModel);
            }

            
        }
        #endregion

        #region Best Seller Offer
        /// <summary>
        /// Subscribes to a best-seller promotion without a card payment, then shows the result page
        /// the same way the payment handlers do. Only RequestError is caught; other exceptions
        /// reach the caller with IsLoading still true.
        /// </summary>
        public async Task SubscribeToBestSellerOffer(string GenericProductID)
        {
            try
            {
                IsLoading = true;
                
                string ScreenName = "";
                List<AdditionalInformation> info = new List<AdditionalInformation>();
                GenericSuccessDataManagerNew GenericSuccessModel = null;

              var list= HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(GenericProductID);

                BannerSubscriptionBestSellerRequestModel obj = new BannerSubscriptionBestSellerRequestModel
                {
                    Id = list.Item2,
                    baseData = Selfcare.BL.EntityManager.UserManager.GetBaseData(false),
                };
                // Item1 of the extracted pair is the endpoint argument and Item2 the request Id,
                // as in the payment handler.
                Matrixx20Response<SubscribeSpecialOfferResponse> objResponse = await Matrixx20BillingManager.SubscribeToBestSellerPromotionBanners(list.Item1,obj);
                if (objResponse.HasSuccess)
                {
                    ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                    GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", info, objResponse.Result.message, "", "", "", "", "", "", "");
                    GenericPaymentCardsList.ClearAll();
                    _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.SuccessName.SUCCESS,objResponse.Result.message ?? "");
                }
                else
                {
                    _clevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, BannerPromotion?.offerName ?? "", Convert.ToDouble(BannerPromotion?.psnValue ?? "0"), BannerPromotion?.psnName ?? "", BannerPromotion?.pageKey?.ToString() ?? BannerPromotion?.promotionServiceType.ToString() ?? "",CleverTapConstants.FailureName.FAILURE,objResponse?.ErrorMessage ?? "");

                    Selfcare.BL.Models.User objUser = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
                    if ((objUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID || objUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL))
                    {
                        // For postpaid users this specific error code shows the server message
                        // with a View Bill button and returns before the result page; any other
                        // code falls through to a FAILED result.
                        if (objResponse.ErrorCode == "10000")
                        {
                            // The pay-bill command is created anew on each such failure, not in
                            // the constructor.
                            GoPayBillCommand = CreatePayBillCommand();
                            DialogService.ShowGenericConfirmationDialog("warning_icon",
                               objResponse?.ErrorMessage, "",
                               _languageManager.Language.Label.ViewBill,
                               GoPayBillCommand);
                            return;
                        }
                        else { 
                            ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                             GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info,  objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                        }
                    }
                    else
                    {
                        ScreenName = GenericPaymentCardFlowEnum.DIRECT_SUBSCRIPTION.ToString();
                        GenericSuccessModel = new GenericSuccessDataManagerNew(ScreenName, "FAILED", info,  objResponse?.ErrorMessage, "", "", "", "", "", "", "");
                    }
                }
                // Same platform split as the payment handlers: main-thread navigation when the
                // value casts to 0, otherwise a Messenger message.
                if ((int)Globals.OPERATIVE_SYSTEM == 0)
                {
                    RunOnMainThread(() =>
                    {

                        NavigateTo("GenericSuccessNewView", GenericSuccessModel);

                        IsLoading = false;
                    });
                }
                else
                {
                    Messenger.Default.Send(GenericSuccessModel, GenericPaymentCardFlowEnum.NavigateToGenericSuccessPage.ToString());
                    IsLoading = false;
                }
            }

            catch (RequestError ex)
            {
                // A RequestError clears the loader and ends the method without showing a result
                // page.
                var msg = ex;
                IsLoading = false;
            }


        }
        public RelayCommand GoPayBillCommand { get; private set; }

        /// <summary>
        /// Closes the dialog, then opens the plan page on its mini-bill tab.
        /// </summary>
        private RelayCommand CreatePayBillCommand()
        {
            return new RelayCommand(() =>
            {
                DialogService.DismissOGGenericDialog();
                NavigateTo("ASMyPlanView", MyPlansTabsEnum.MINIBILL);
            });
        }

        #endregion

        #region OnBoarding Methods
        /// <summary>
        /// Starts onboarding from a clean state: logs the tap, clears onboarding data, issues a new
        /// API id, resets the SSO-related network headers and marks the app as onboarding.
        /// "ONBOARDING" opens the product chooser; any other key fetches the products and jumps to
        /// the one whose redirectionKey matches.
        /// </summary>
        public async Task NavigateToOnboarding(String key)
        {
          

            IsLoading = true;
            LogButtonTapEvent("Buy a SIM/Plan");

            OnBoardingDataManager.Clean();
            // Guid "N" format gives 32 hex digits without hyphens; Substring keeps the first 30,
            // so the id is always 30 characters.
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            OnBoardingDataManager.Instance.IsManualScanEnabled = false;
            Selfcare.Utils.Globals.IsInTheOnboarding = true;
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;
            if (key == "ONBOARDING")
            {
                NavigateTo("OBChooseProduct");
            }
            else
            {
                await GetOBProducts(key);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Stores the onboarding token and navigates to the product whose redirectionKey equals
        /// key. A key with no match leaves obj null; the exception from reading it is caught by the
        /// inner try, so nothing navigates. A failed response or an empty product list does
        /// nothing, and a RequestError shows the generic error popup.
        /// </summary>
        protected async Task GetOBProducts(String key)
        {
            try
            {
                Matrixx20Response<OBChooseProductResponse> objGetOBProductsResponse = await QuickOnBoardingManager.Instance.GetOBProducts();

                if (objGetOBProductsResponse.HasSuccess)
                {
                    if (objGetOBProductsResponse.Result.products.Count > 0)
                    {

                        OnBoardingDataManager.Instance.OnboardingToken = objGetOBProductsResponse.Result.onboardingToken;
                        try
                        {

                            OBChooseProduct obj = objGetOBProductsResponse.Result.products.Where(item => item.redirectionKey == key).FirstOrDefault();

                            // Fixed-line products go to the map selection page and clear stored
                            // FTTH form data after navigating; every other product opens the SIM
                            // chooser with the product as its parameter.
                            if (obj.redirectionKey == "FIXED_LINE")
                            {
                                OnBoardingDataManager.Instance.OBSelectedProductType = obj;
                                NavigateTo("FTTHMapSelectionView");
                                HelperMethods.ClearFTTHFormData();
                            }
                            else
                            {

                                OnBoardingDataManager.Instance.OBSelectedProductType = obj;
                                NavigateTo("OBChooseSIM", obj);
                            }
                            // The click event key is formatted with the chosen product's
                            // redirectionKey.
                            _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PRODUCT, obj.redirectionKey));

                        }
                        catch (Exception)
                        {

                        }
                        return;
                    }


                }
            }
            catch (RequestError ex)
            {

                ShowGenericErrorPopup(ex.Message);
                return;

            }
        }

        /// <summary>
        /// Sends one onboarding analytics event for the welcome step with the tapped flow's name as
        /// cta_name; failures are ignored.
        /// </summary>
        public void LogButtonTapEvent(String flowName)
        {
            try
            {
                Dictionary<string, object> dicEventProperties = new Dictionary<string, object>()
                {
                    {Globals.GoogleAnalyticsConstants.StepName,"Welcome"},
                    {Globals.GoogleAnalyticsConstants.StepNumber,"1"},
                    {Globals.GoogleAnalyticsConstants.Action,"Button Tapped to Progress"},
                    {"cta_name",flowName},
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, dicEventProperties);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Sim Replacement Logic
        /// <summary>
        /// The int received is stored as TransactionId; SimChangeDigitalQRCodeGenerator later
        /// passes it to SubmitESIMOrder as the paid transaction.
        /// </summary>
        public async Task SimReplacementPaymentSuccessCallbackSuccessAsync(int status)
        {
            IsLoading = false;
            TransactionId = status;
            await SimChangeDigitalQRCodeGenerator();
        }

        /// <summary>
        /// Asks for an eSIM QR code for the user's email and current journey. On success the status
        /// and ICCID are stored in SimReplacementDataManager and the post-payment order is
        /// submitted; on failure the error is shown as a bottom sheet that navigates back when
        /// Globals.OPERATIVE_SYSTEM casts to 0, or sent on the "HandleError" token otherwise.
        /// </summary>
        public async Task SimChangeDigitalQRCodeGenerator()
        {
            Matrixx20Response<ESIMQRCodeRequestResponse> objResponse = await Matrixx20OnBoardingManager.ESimQRCodeGenerator(new ESIMQRCodeGenerateRequest()
            {
                Email = UserManager.Instance.ActiveUser.Email,
                Action = "generate",
                journey = JourneyDataManager.Instance.journey
            });
            if (objResponse.HasSuccess)
            {
                Matrixx20ESimReservationResponse ESimQRCodeGeneratorResponse = new Matrixx20ESimReservationResponse();
                ESimQRCodeGeneratorResponse.status = objResponse.Result.Status;
                ESimQRCodeGeneratorResponse.message = "";
                SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse = ESimQRCodeGeneratorResponse;
                SimReplacementDataManager.Instance.iccidCode = objResponse.Result.Iccid;
                // isBeforePayment is false here because payment has completed, so the order goes
                // out as the after-payment type.
                await SubmitESIMOrder(false, TransactionId.GetValueOrDefault());
            }
            else
            {
                IsLoading = false;

                if ((int)Globals.OPERATIVE_SYSTEM == 0)
                {


                    DialogService.ShowGenericBottomSheetConfirmationDialog("header_image",
                    objResponse.ErrorMessage, "",
                    _languageManager.Language.BtnLabel.Ok.ToUpper(),
                    BackCommand);
                }

                else
                {
                    Messenger.Default.Send(objResponse.ErrorMessage, "HandleError");
            
                }

                

            }
        }

        /// <summary>
        /// Assembles the eSIM change cart from the builder, the replacement data, the onboarding
        /// identity data and the journey, submits it, and shows the success or failure result. Any
        /// exception only clears IsLoading, so no result screen appears.
        /// </summary>
        private async Task SubmitESIMOrder(bool isBeforePayment, int TransactionID = 0)
        {
            try
            {
                // The order type maps before-payment to "0" and after-payment to "1".
                string OrderType = isBeforePayment ? "0" : "1";
                CreateCartRequest createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.simChange, PCL.Utils.Digital.OrderType.SIMCARD_CHANGE, OrderType);
                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GeteSIMProductItmes();
                createCartRequest.BillingAccountInfo = DigitalRequestBuilder.Instance.getESIMBillingInfo();
                createCartRequest.OrderNumber = SimReplacementDataManager.Instance.OrderID;
                createCartRequest.PaymentInfo = DigitalRequestBuilder.Instance.getESIMPaymentInfo(isBeforePayment);
                createCartRequest.PaymentInfo.Units_of_Currency = _languageManager.Language.Unit.OmrSymbol;
                createCartRequest.Veltezo = OnBoardingDataManager.Instance.UqodoData;
                // The JWT on the attached Veltezo object is cleared before the request is sent; a
                // null object is left as is.
                if(createCartRequest.Veltezo != null)
                {
                    createCartRequest.Veltezo.JWT = "";
                }
                createCartRequest.Journey = JourneyDataManager.Instance.journey;
                createCartRequest.BundleId = SimReplacementDataManager.Instance.id.ToString();

                List<DocumentList> docList = new List<DocumentList>();
                // The name joins the document short code, the Unix timestamp of today's midnight
                // and the extension. Example: short code "P", timestamp 12345, extension "png"
                // gives "P12345.png".
                string DocumentName = String.Format(OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode + (DateUtils.GetUnixTimestamp(DateTime.Now.Date)).ToString() + "." + OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension);
                docList.Add(new DocumentList()
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = DocumentName,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp"
                });
                docList.Add(new DocumentList()
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = DocumentName,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp"
                });
                createCartRequest.DocumentList = docList;
                createCartRequest.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;

                List<ContactMediumRequest> contactMediumList = new List<ContactMediumRequest>();
                // The language entry sends "2" when the active language is Arabic and "1" for any
                // other.
                ContactMediumRequest languageContact = new ContactMediumRequest()
                {
                    Name = "LANGUAGE_ID",
                    Value = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "2" : "1",
                    Type = "integer"
                };
                contactMediumList.Add(languageContact);
                createCartRequest.ContactMedium = contactMediumList;
                // A non-zero TransactionID adds the TransactionId field's value to the request;
                // when called from SimChangeDigitalQRCodeGenerator the two hold the same number.
                if (TransactionID != 0)
                {
                    createCartRequest.TransactionId = TransactionId.ToString();
                }

                Matrixx20Response<CreateCartResponse> response = await Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
               
                // Both a result and HasSuccess are required; otherwise the failure branch runs.
                if (response.Result != null && response.HasSuccess)
                {
                    IsLoading = false;
                   _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.SuccessName.SUCCESS, response.Result.Status, "", "");
                    if (!string.IsNullOrEmpty(response.Result.ActivationURL))
                    {
                        // A URL that lacks the LPA: prefix is passed through IService decryption
                        // with values from Globals; one that already has it is stored unchanged,
                        // and a missing URL becomes an empty string.
                        if (!response.Result.ActivationURL.Contains("LPA:"))
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = IXService.DecryptString(Selfcare.Utils.Globals.QRSecreteCode, response.Result.ActivationURL, Selfcare.Utils.Globals.QRIV);
                        }
                        else
                        {
                            SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = response.Result.ActivationURL;
                        };
                    }
                    else
                    {
                        SimReplacementDataManager.Instance.ESimQRCodeGeneratorResponse.activationUrl = string.Empty;
                    }
                    if ((int)Globals.OPERATIVE_SYSTEM == 0)
                    {
                        RunOnMainThread(() =>
                        {
                            // This writes the instance ScreenName field; a replacement type that
                            // is neither PHYSICAL_SIM nor ESIM leaves the field's earlier value in
                            // place.
                            if (OnBoardingDataManager.Instance.SimReplacementData.Type == GenericPaymentCardFlowEnum.PHYSICAL_SIM.ToString())
                            {
                                ScreenName = GenericPaymentCardFlowEnum.PHYSICAL_TO_ESIM.ToString();
                            }
                            else if (OnBoardingDataManager.Instance.SimReplacementData.Type == GenericPaymentCardFlowEnum.ESIM.ToString())
                            {
                                ScreenName = GenericPaymentCardFlowEnum.ESIM_TO_ESIM.ToString();
                            }
                            var GenericSuccessModelForNative = new GenericSuccessDataManagerNew(ScreenName, "SUCCESS", null, UserManager.Instance.ActiveUser.Email, "", "", "", "", "", "", "");


                            NavigateTo("GenericSuccessNewView", GenericSuccessModelForNative);
                        }
                       );
                    }
                    else
                    {
                        Messenger.Default.Send(OnBoardingDataManager.Instance.SimReplacementData, GenericPaymentCardFlowEnum.NavigateToSuccess.ToString());
                    }

                }
                else
                {
                    // double.Parse on the stored price throws for a non-numeric value, which the
                    // outer catch turns into a cleared loader with no result screen.
                    _clevertapService?.PushViewEventWithSimReplacementPretoPostProperties(CleverTapConstants.ActionEventName.SIMREPLACEMENT, "Card_payment", double.Parse(SimReplacementDataManager.Instance.price), CleverTapConstants.FailureName.FAILURE,response.ErrorMessage, "", "");
                    if ((int)Globals.OPERATIVE_SYSTEM == 0)
                    {
                        RunOnMainThread(() =>
                        {
                            IsLoading = false;
                            if (OnBoardingDataManager.Instance.SimReplacementData.Type == GenericPaymentCardFlowEnum.PHYSICAL_SIM.ToString())
                            {
                                ScreenName = GenericPaymentCardFlowEnum.PHYSICAL_TO_ESIM.ToString();
                            }
                            else if (OnBoardingDataManager.Instance.SimReplacementData.Type == GenericPaymentCardFlowEnum.ESIM.ToString())
                            {
                                ScreenName = GenericPaymentCardFlowEnum.ESIM_TO_ESIM.ToString();
                            }
                            var GenericSuccessModelForNative = new GenericSuccessDataManagerNew(ScreenName, "FAILED", null, UserManager.Instance.ActiveUser.Email, "", "", "", "", "", "", "");

                            NavigateTo("GenericSuccessNewView", GenericSuccessModelForNative);
                        });
                    }
                    else
                    {
                        Messenger.Default.Send(OnBoardingDataManager.Instance.SimReplacementData, GenericPaymentCardFlowEnum.NavigateToFailure.ToString());
                    }
                }
            
            }
            catch(Exception)
            {
                // Any failure while building or sending the cart ends here with only the loader
                // cleared.
                IsLoading = false;
            }
        }
        #endregion

        /// <summary>
        /// String tokens passed to Messenger.Default.Send so that only recipients registered for
        /// the same token receive a message; this class sends on CloseApplication,
        /// NativeOrMvvmNavigation and NativeOrMvvmNavigationWithHistory.
        /// </summary>
        public static class BaseMessengerKeys
        {
            public const string CloseApplication = "CloseApplication";
            public const string NativeOrMvvmNavigation = "NativeOrMvvmNavigation";
            public const string NativeOrMvvmNavigationWithHistory = "NativeOrMvvmNavigationWithHistory";
            public const string EnableHistoryNativeNav = "EnableHistoryNativeNav";
            public const string GoToHome = "GoToHome";
            public const string TakeToEntryView = "TakeToEntryView";
        }
    }
}
