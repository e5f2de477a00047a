/*
 * Shows the state of a pending company registration and offers the actions that state allows.
 * LoadDataAsync fills the labels and then fetches the registration by the login manager's order
 * id. That fetch stores the parsed status, revision comments and rejected documents on the shared
 * login manager. It also sets the flags that enable the link, hide the cancel option and mark the
 * company active. The resubmit command branches on the stored status, so its choice depends on the
 * last completed fetch. The other commands navigate, or cancel the registration on the server
 * after a confirmation and then close the navigation.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.B2B.BL.Manager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class CompanyRegistrationStatusViewModel : B2BBaseNavigationViewModel
    {
        #region Public Properties
        /// <summary>
        /// Login manager resolved from the IoC container. This page reads the order id and CRN
        /// number from it and writes back the status, revision comments and rejected documents,
        /// which the resubmit command then reads.
        /// </summary>
        readonly IB2BLoginManager _loginManager;
        #endregion

        #region Observable Objects
        /// <summary>
        /// True only when the status is Approved and the active user has a CRN; while true, the
        /// cancellation command returns without calling the server.
        /// </summary>
        private bool _isCompanyActivated;
        /// <summary>
        /// True for Approved, Rejected and Cancel, set after each status fetch.
        /// </summary>
        private bool _isToHideCancel;
        private string _crnLabel;
        private string _crnNumber;
        private string _ticketTypeLabel;
        private string _trackOrderButtonLabel;
        private string _ticketType;
        private string _statusLabel;
        private string _companyRegistrationStatus;
        private string _companyRegistrationLabel;
        private string _cymevikBusinessText;
        private string _firstPurchaseText;
        private string _cancelButtonText;
        private string _eShopButtonText;
        private string _orderId;
        private string _welcomeHeader;
        private string _welcomeHeaderTitle;
        private string _welcomeDesc;
        /// <summary>
        /// True for the MissingDocument, Cancel and Rejected statuses, which are the ones
        /// ReSubmitCommand acts on.
        /// </summary>
        private bool _isLinkEnabled;
        #endregion

        #region Public Properties
        public bool IsCompanyActivated
        {
            get
            {
                return _isCompanyActivated;
            }
            set
            {
                Set(() => this.IsCompanyActivated, ref _isCompanyActivated, value);
            }
        }
        public bool IsToHideCancel
        {
            get
            {
                return _isToHideCancel;
            }
            set
            {
                Set(() => this.IsToHideCancel, ref _isToHideCancel, value);
            }
        }
        public string CRNLabel
        {
            get
            {
                return _crnLabel;
            }
            set
            {
                Set(() => this.CRNLabel, ref _crnLabel, value);
            }
        }
        public string CRNNumber
        {
            get
            {
                return _crnNumber;
            }
            set
            {
                Set(() => this.CRNNumber, ref _crnNumber, value);
            }
        }
        public string TicketTypeLabel
        {
            get
            {
                return _ticketTypeLabel;
            }
            set
            {
                Set(() => this.TicketTypeLabel, ref _ticketTypeLabel, value);
            }
        }
        public string TrackOrderButtonLabel
        {
            get
            {
                return _trackOrderButtonLabel;
            }
            set
            {
                Set(() => this.TrackOrderButtonLabel, ref _trackOrderButtonLabel, value);
            }
        }
        public string TicketType
        {
            get
            {
                return _ticketType;
            }
            set
            {
                Set(() => this.TicketType, ref _ticketType, value);
            }
        }
        public string StatusLabel
        {
            get
            {
                return _statusLabel;
            }
            set
            {
                Set(() => this.StatusLabel, ref _statusLabel, value);
            }
        }
        public string CompanyRegistrationStatus
        {
            get
            {
                return _companyRegistrationStatus;
            }
            set
            {
                Set(() => this.CompanyRegistrationStatus, ref _companyRegistrationStatus, value);
            }
        }
        public string CompanyRegistrationLabel
        {
            get
            {
                return _companyRegistrationLabel;
            }
            set
            {
                Set(() => this.CompanyRegistrationLabel, ref _companyRegistrationLabel, value);
            }
        }
        public string CymevikBusinessText
        {
            get
            {
                return _cymevikBusinessText;
            }
            set
            {
                Set(() => this.CymevikBusinessText, ref _cymevikBusinessText, value);
            }
        }
        public string FirstPurchaseText
        {
            get
            {
                return _firstPurchaseText;
            }
            set
            {
                Set(() => this.FirstPurchaseText, ref _firstPurchaseText, value);
            }
        }
        public string CancelButtonText
        {
            get
            {
                return _cancelButtonText;
            }
            set
            {
                Set(() => this.CancelButtonText, ref _cancelButtonText, value);
            }
        }
        public string EShopButtonText
        {
            get
            {
                return _eShopButtonText;
            }
            set
            {
                Set(() => this.EShopButtonText, ref _eShopButtonText, value);
            }
        }

        public string OrderId
        {
            get
            {
                return _orderId;
            }
            set
            {
                Set(() => this.OrderId, ref _orderId, value);
            }
        }

        public string WelcomeHeader
        {
            get
            {
                return _welcomeHeader;
            }
            set
            {
                Set(() => this.WelcomeHeader, ref _welcomeHeader, value);
            }
        }

        public string WelcomeHeaderTitle
        {
            get
            {
                return _welcomeHeaderTitle;
            }
            set
            {
                Set(() => this.WelcomeHeaderTitle, ref _welcomeHeaderTitle, value);
            }
        }
        public string WelcomeDesc
        {
            get
            {
                return _welcomeDesc;
            }
            set
            {
                Set(() => this.WelcomeDesc, ref _welcomeDesc, value);
            }
        }

        public bool IsLinkEnabled
        {
            get
            {
                return _isLinkEnabled;
            }
            set
            {
                Set(() => this.IsLinkEnabled, ref _isLinkEnabled, value);
            }
        }

        #endregion

        #region CTOR

        public CompanyRegistrationStatusViewModel()
        {
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            ExitConfirmationCommand = CreateExitConfirmationCommand();
            ReSubmitCommand = CreateReSubmitCommand();
            // CancelCommand is built before CancelCompanyRegistrationCommand. This works because
            // its lambda reads that property only when it runs.
            CancelCommand = CreateCancelCommand();
            EshopCommand = CreateEshopCommand();
            TrackOrderCommand = CreateTrackOrderCommand();
            //if company is not created the approved the user then Cancel the Company Registration
            CancelCompanyRegistrationCommand = CancelCompanyRegistration();
            CreateCompanyCommand = GoToCreateCompany();
            // Back is hidden and close is shown; chat and cart are hidden and help is shown, each
            // second flag derived from the first.
            IsToHideBackButton = true;
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = !IsToHideChatButton;
            NavigationBarColor = "#2CD5C4";
            TitleViewColor = "#ED1C24";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs on every page load. It refreshes each label from the current language, resets
        /// IsCompanyActivated and then fetches the current status, so the flags follow the server
        /// each time. The fetch's return value is not used.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            TitleView = _languageManager.Language.Title.BusinessLandingPageTitle;
            WelcomeHeaderTitle = string.Empty;
            WelcomeHeader = _languageManager.Language.Title.TrackYourOrder;
            WelcomeDesc = _languageManager.Language.Title.MonitorOrderStatus;
            CRNLabel = _languageManager.Language.Label.CRNLabel;
            CompanyRegistrationLabel = _languageManager.Language.Label.CompanyRegLabel;
            TicketTypeLabel = _languageManager.Language.Label.TicketTypeLabel;
            StatusLabel = _languageManager.Language.Label.StatusLabel;
            CymevikBusinessText = _languageManager.Language.Label.CymevikBusinessLabel;
            FirstPurchaseText = _languageManager.Language.Label.FirstPurchaseLabel;
            TrackOrderButtonLabel = _languageManager.Language.BtnLabel.TrackOrder;
            CancelButtonText = _languageManager.Language.BtnLabel.Cancel;
            EShopButtonText = _languageManager.Language.BtnLabel.EShop;
            // The ticket type shows the same text as the company registration label.
            TicketType = _languageManager.Language.Label.CompanyRegLabel;
            // Reset before the fetch, so if the fetch fails it stays false and cancellation is not
            // blocked.
            IsCompanyActivated = false;

            await RetrieveCompanyRegistartionStatus();
        }

        #endregion

        #region Exit Confirmation Logic

        /// <summary>
        /// Create Exit Confirmation Dialog PopUp
        /// </summary>
        public RelayCommand ExitConfirmationCommand { get; private set; }

        private RelayCommand CreateExitConfirmationCommand()
        {
            return new RelayCommand(() =>
            {
                // Opens the exit confirmation page on the normal navigation stack.
                NavigateTo(ViewModelLocator.ExitConfirmationView, NavigationStackMode.NORMAL);
            });
        }

        #endregion

        #region Cancel Review Card Logic
        /// <summary>
        /// Asks the user to confirm cancelling the company registration.
        /// </summary>
        public RelayCommand CancelCommand { get; private set; }

        private RelayCommand CreateCancelCommand()
        {
            return new RelayCommand(() =>
            {
                // The dialog gets the No label with no action and the Yes label with
                // CancelCompanyRegistrationCommand. The server cancellation therefore runs only
                // through that Yes choice.
                elvivia.ShowConfirmationMessage(_languageManager.Language.BtnLabel.Cancel,
                    _languageManager.Language.BtnLabel.No,
                    null,
                    _languageManager.Language.BtnLabel.Yes,
                    CancelCompanyRegistrationCommand,
                    _languageManager.Language.Msg.DoYouWantToCancelOrder
                    );
            });
        }


        #endregion

        #region Shop Online
        /// <summary>
        /// Shows the shop online page.
        /// </summary>
        public RelayCommand EshopCommand { get; private set; }

        /// <summary>
        /// The shop online command logic.
        /// </summary>
        private RelayCommand CreateEshopCommand()
        {
            return new RelayCommand(() =>
            {
                // Opens the online shop home page on the normal navigation stack.
                NavigateTo(ViewModelLocator.EShopHomeView, NavigationStackMode.NORMAL);
            });
        }
        #endregion

        #region TrackOrder

        /// <summary>
        /// EShop TrackOrder View
        /// </summary>
        public RelayCommand TrackOrderCommand { get; private set; }

        private RelayCommand CreateTrackOrderCommand()
        {
            return new RelayCommand(() =>
            {
                // Opens the order tracking page on the normal navigation stack.
                NavigateTo(ViewModelLocator.TrackOrder, NavigationStackMode.NORMAL);
            });
        }
        #endregion

        #region Resubmit

        public RelayCommand ReSubmitCommand { get; private set; }
        /// <summary>
        /// Chooses the next step from the status stored by the last fetch. MissingDocument goes to
        /// document upload, Cancel goes straight to creating a new company profile, and Rejected
        /// asks for confirmation first. Any other status does nothing.
        /// </summary>
        private RelayCommand CreateReSubmitCommand()
        {
            return new RelayCommand(() =>
            {
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;
                switch (_loginManager.CompanyRegistartionStatus)
                {
                    case CompanyRegistartionStatus.MissingDocument:
                        NavigateTo(ViewModelLocator.DocumentUploadView, NavigationStackMode.NORMAL);
                        break;

                    case CompanyRegistartionStatus.Rejected:
                        // Falls back to the customer support text when the server sent no usable
                        // comments, for example null or only whitespace.
                        string comments = _loginManager.RevisionComments;
                        if (String.IsNullOrWhiteSpace(comments))
                        {
                            comments = _languageManager.Language.Msg.B2BCustomerSupportText;
                        }
                        // The comments are placed into the RejectedCommentsQuotes format string,
                        // and only a positive callback result opens the create company profile
                        // page.
                        elvivia.ShowConfirmationDialog(PclImages.Icon_Exit_process,
                                               _languageManager.Language.Msg.RejectDocumentConfirmMessage,
                              string.Format(_languageManager.Language.Msg.RejectedCommentsQuotes, comments), _languageManager.Language.BtnLabel.CreateNewCompany, _languageManager.Language.BtnLabel.Cancel, callbackResult =>
                              {
                                  if (callbackResult)
                                  {
                                      NavigateTo(ViewModelLocator.CreateCompanyProfileView, NavigationStackMode.NORMAL);
                                  }

                                  return;
                              });
                        break;
                    case CompanyRegistartionStatus.Cancel:
                        NavigateTo(ViewModelLocator.CreateCompanyProfileView, NavigationStackMode.NORMAL);
                        break;
                    default:
                        break;
                }

                // Cleared after the switch for every branch, including the default one that does
                // nothing.
                IsBusy = false;
            });
        }

        #endregion

        #region Resubmit CreatCompany

        private RelayCommand CreateCompanyCommand { get; set; }
        /// <summary>
        /// Opens the create company profile page when executed.
        /// </summary>
        private RelayCommand GoToCreateCompany()
        {
            return new RelayCommand(() =>
            {
                NavigateTo(ViewModelLocator.CreateCompanyProfileView, NavigationStackMode.NORMAL);

            });
        }

        #endregion

        #region CancelCompanyRegistrationCommand

        public RelayCommand CancelCompanyRegistrationCommand { get; set; }
        /// <summary>
        /// Cancels the registration on the server using the stored order id and then closes the
        /// flow. It does nothing when the company is activated or another action is busy. On a
        /// request error it shows the server message, otherwise a generic one, and clears the busy
        /// flags so the user can try again.
        /// </summary>
        private RelayCommand CancelCompanyRegistration()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    // Checked before IsBusy, so an activated company never reaches the server call
                    // and never sets the busy flags.
                    if (IsCompanyActivated)
                    {
                        return;
                    }
                    if (IsBusy)
                    {
                        return;
                    }

                    IsBusy = true;
                    IsLoading = true;
                    await B2BServiceManager.CancelCompanyRegistartion(_loginManager.CAS_REGISTRATION_ORDERID);
                    IsLoading = false;
                    IsBusy = false;
                    // Closing happens only after the server call returned; a thrown error skips it
                    // and leaves the user on this page.
                    CloseNavigation.Execute(null);
                }
                catch (RequestError e)
                {
                    IsLoading = false;
                    IsBusy = false;
                    elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    IsBusy = false;
                    elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                }
                finally
                {
                    IsLoading = false;
                }
            });
        }

        #endregion

        #region RetrieveCompanyRegistartionStatus
        /// <summary>
        /// Service Request to get Company Registration Status
        /// </summary>
        async Task<Object> RetrieveCompanyRegistartionStatus()
        {
            // The response starts as an empty instance, so that instance is returned when the
            // service call throws. A null from the service is returned as null and skips every
            // update below.
            CompanyRegistrationResponse response = new CompanyRegistrationResponse();
            try
            {
                IsLoading = true;
                response = await B2BServiceManager.RetrieveCompanyRegistartion(this._loginManager.CAS_REGISTRATION_ORDERID);
                if (response != null)
                {
                    CompanyRegistartionStatus status = CompanyRegistartionStatus.NotStarted;

                    _loginManager.RevisionComments = string.Empty;
                    // Enum.TryParse is case-sensitive here and, on failure, sets status to the
                    // enum's zero value rather than keeping NotStarted.
                    Enum.TryParse(response.Status, out status);
                    _loginManager.CompanyRegistartionStatus = status;
                    // The display text is looked up with the raw response.Status string rather
                    // than the parsed value.
                    this.CompanyRegistrationStatus = _languageManager.Language.Label.B2BCompanyRegistrationStatus[response.Status];
                    // Only MissingDocument also stores the rejected documents; Rejected keeps just
                    // the comments, and every other status clears them. RejectedDocs is left
                    // unchanged for statuses other than MissingDocument.
                    if (status == CompanyRegistartionStatus.MissingDocument)
                    {
                        _loginManager.RejectedDocs = response.RejectedDocs;
                        _loginManager.RevisionComments = response.RevisionComments;
                    }
                    else if (status == CompanyRegistartionStatus.Rejected)
                    {
                        _loginManager.RevisionComments = response.RevisionComments;
                    }
                    else
                    {
                        _loginManager.RevisionComments = string.Empty;
                    }

                    // The link is enabled only for the statuses ReSubmitCommand handles; for
                    // example, Approved or NotStarted disables it.
                    switch (status)
                    {
                        case CompanyRegistartionStatus.MissingDocument:
                        case CompanyRegistartionStatus.Cancel:
                        case CompanyRegistartionStatus.Rejected:
                            {
                                IsLinkEnabled = true;
                                break;
                            }

                        default:
                            {
                                IsLinkEnabled = false;
                                break;
                            }

                    }
                    // Set notifies only when the value changes; this raises the notification even
                    // when it stayed the same.
                    RaisePropertyChanged(() => IsLinkEnabled);

                    // Approved alone isn't enough: the active user must also have a CRN. For
                    // example, Approved with an empty CRN leaves the company inactive, so the
                    // cancellation command's activation check doesn't block it.
                    this.IsCompanyActivated = status == CompanyRegistartionStatus.Approved && !String.IsNullOrEmpty(Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.CRN);
                    // The cancel option is hidden for Approved, Rejected and Cancel and shown for
                    // other statuses such as MissingDocument.
                    this.IsToHideCancel = status == CompanyRegistartionStatus.Approved || status == CompanyRegistartionStatus.Rejected
                        || status == CompanyRegistartionStatus.Cancel;
                    // OrderId shows the login manager's CRNNumber, not the
                    // CAS_REGISTRATION_ORDERID used for the request.
                    OrderId = _loginManager.CRNNumber;
                }
            }
            catch (RequestError e)
            {
                IsLoading = false;
                // A request error shows the server message; other exceptions show the generic
                // text, and the loading flag is cleared either way.
                elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return response;
        }

        #endregion
    }
}
