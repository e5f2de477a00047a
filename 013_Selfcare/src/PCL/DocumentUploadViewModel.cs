/*
 * Runs the company-registration document step. The user attaches five kinds of document: company
 * registration, chamber of commerce certificate, municipality permit, up to two ID copies of the
 * contact person, and authorised signatory. Each document comes from a gallery image, a PDF or a
 * camera photo and becomes an AttachmentViewModel in that kind's own observable list. Save and
 * Submit send the first entry of each list, and the first two ID copies, through
 * B2BServiceManager, then rebuild all five lists from what the server reports as stored.
 * LoadDataAsync must run first: it loads labels, initialises the media plugin, enters resubmit
 * mode when documents are missing and fetches the stored documents. The IsBusy and isFileSelected
 * flags keep commands and pickers from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Plugin.Media.Abstractions;
using Selfcare.B2B.BL.Manager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Patterns;
using Xamarin.Essentials;
using Selfcare.PCL.ViewModels;

namespace Selfcare.PCL
{
    public class DocumentUploadViewModel : B2BBaseNavigationViewModel, IB2BBaseSteps
    {
        /// <summary>
        /// Resolved from the IoC container in the constructor. This class reads registration
        /// status, rejected documents, revision comments, CRN number and order id from it, and
        /// writes the status and the order id back.
        /// </summary>
        IB2BLoginManager _loginManager;
        /// <summary>
        /// Set once LoadDataAsync finishes and cleared by Clean. On Android a repeated
        /// LoadDataAsync returns early while it is true, so the lists the user built are not
        /// refetched from the server.
        /// </summary>
        bool dataLaoded;
        /// <summary>
        /// Re-entry guard for the pick and scan handlers. It is raised once a file is accepted and
        /// cleared in every handler's finally block, so an early return or a swallowed exception
        /// leaves it false.
        /// </summary>
        bool isFileSelected;

        public DocumentUploadViewModel()
        {
            // Taken from SimpleIoc rather than passed in, so an IB2BLoginManager registration must
            // exist before this view model is constructed.
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            IsToHideBackButton = true;
            // Derived from the back flag, so with the back button hidden the close button is
            // shown. Changing the assignment above flips both buttons.
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = false;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";
            ShowExitConfirmDialog = true;
            // Registers this instance as step 3 in the shared B2BNavigationSteps singleton.
            Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, 3);

            //Commands
            SaveCommand = HandleSave();
            // Every command is built once here and exposed through a property with a private
            // setter, so bindings see one stable instance for the life of the view model. The five
            // Upload commands open the document type dialog, and the five Scan commands go
            // straight to the camera.
            SubmitCommand = CreateSubmitCommand();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
            ShowTermsAndConditionsCommand = CreateShowTermsAndConditionsCommand();

            ClearCompanyRegistrationAttachmentCommand = CreateClearCompanyRegistrationAttachmentCommand();
            ClearChamberCommerceAttachmentCommand = CreateClearChamberCommerceAttachmentCommand();
            ClearMuniciplityPermitAttachmentCommand = CreateClearMuniciplityPermitAttachmentCommand();
            ClearIDCopyContactPersonAttachmentCommand = CreateClearIDCopyContactPersonAttachmentCommand();
            ClearAuthSignAttachmentCommand = CreateClearAuthSignAttachmentCommand();
            UploadCompayRegistationCommand = ShowCompayRegistationDocumentSelectPopupCommand();
            ScanCompayRegistationCommand = CreateScanCompayRegistationCommand();

            UploadChamberCommerceCommand = ShowChamberOfCommerceDocumentSelectPopupCommand();
            ScanChamberCommerceCommand = CreateScanChamberCommerceCommand();

            UploadMunicipalityPermitCommand = ShowMuncipalityDocumentSelectPopupCommand();
            ScanMunicipalityPermitCommand = CreateScanMunicipalityPermitCommand();

            UploadIDCopyOfContactPersonCommand = ShowIDCopyDocumentSelectPopupCommand();
            ScanIDCopyOfContactPersonCommand = CreateScanIDCopyOfContactPersonCommand();

            UploadAuthSignCommand = ShowAuthSignDocumentSelectPopupCommand();
            ScanAuthSignCommand = CreateScanAuthSignCommand();
            // RemoveAttachment() with no arguments builds the command. The overload that takes an
            // AttachmentViewModel is the service call further down, and only the parameters tell
            // the two apart.
            RemoveAttachmentCommand = RemoveAttachment();
        }

        string _title;
        /// <summary>
        /// Hides the base Title with its own backing field and notification. Code that reads Title
        /// through a base-class reference gets the base property, not this one.
        /// </summary>
        public new string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        bool _isResubmitMode;
        /// <summary>
        /// Set true only by HandleResubmitMode. It switches the mandatory check to the
        /// rejected-only rules and switches Submit to the resubmit service call.
        /// </summary>
        public bool IsResubmitMode
        {
            get { return _isResubmitMode; }
            set { Set(() => IsResubmitMode, ref _isResubmitMode, value); }
        }

        int _resubmitDocumentCount;
        /// <summary>
        /// Holds the number of rejected entries reported by the login manager, including entries of
        /// types this screen does not handle. The pick handlers raise a change for it without
        /// altering its value.
        /// </summary>
        public int ResubmitDocumentCount
        {
            get { return _resubmitDocumentCount; }
            set { Set(() => ResubmitDocumentCount, ref _resubmitDocumentCount, value); }
        }

        string _fileSizeInfoLabel;
        public string FileSizeInfoLabel
        {
            get { return _fileSizeInfoLabel; }
            set { Set(() => FileSizeInfoLabel, ref _fileSizeInfoLabel, value); }
        }

        string _companyRegistrationNumberText;
        public string CompanyRegistrationNumberText
        {
            get { return _companyRegistrationNumberText; }
            set { Set(() => CompanyRegistrationNumberText, ref _companyRegistrationNumberText, value); }
        }

        string _chamberOfCommerceCertificateText;
        public string ChamberOfCommerceCertificateText
        {
            get { return _chamberOfCommerceCertificateText; }
            set { Set(() => ChamberOfCommerceCertificateText, ref _chamberOfCommerceCertificateText, value); }
        }

        string _municipalityPermitText;
        public string MunicipalityPermitText
        {
            get { return _municipalityPermitText; }
            set { Set(() => MunicipalityPermitText, ref _municipalityPermitText, value); }
        }

        string _idCopyOfTheContactPersonText;
        public string IDCopyOfTheContactPersonText
        {
            get { return _idCopyOfTheContactPersonText; }
            set { Set(() => IDCopyOfTheContactPersonText, ref _idCopyOfTheContactPersonText, value); }
        }

        string _authorizedSignatoryText;
        public string AuthorizedSignatoryText
        {
            get { return _authorizedSignatoryText; }
            set { Set(() => AuthorizedSignatoryText, ref _authorizedSignatoryText, value); }
        }

        string _termsAndConditionsLabel;
        public string TermsAndConditionsLabel
        {
            get { return _termsAndConditionsLabel; }
            set { Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value); }
        }

        string _iAgreeWithTermsLabel;
        public string IAgreeWithTermsLabel
        {
            get { return _iAgreeWithTermsLabel; }
            set { Set(() => IAgreeWithTermsLabel, ref _iAgreeWithTermsLabel, value); }
        }

        bool _termsAndConditionsAgreed;
        /// <summary>
        /// The setter also raises IsSubmitButtonEnabled, because the submit state and its colour
        /// depend on this flag. Writing the field directly would leave the button stale.
        /// </summary>
        public bool TermsAndConditionsAgreed
        {
            get
            {
                return _termsAndConditionsAgreed;
            }
            set
            {
                Set(() => TermsAndConditionsAgreed, ref _termsAndConditionsAgreed, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        string _confirmButtonColor;
        /// <summary>
        /// Written as a side effect of reading IsSubmitButtonEnabled, not by any command. Its value
        /// is only as fresh as the last time a binding evaluated that property.
        /// </summary>
        public string ConfirmButtonColor
        {
            get { return _confirmButtonColor; }
            set { Set(() => ConfirmButtonColor, ref _confirmButtonColor, value); }
        }

        string _scanLabel;
        public string ScanLabel
        {
            get { return _scanLabel; }
            set { Set(() => ScanLabel, ref _scanLabel, value); }
        }

        string _uploadLabel;
        public string UploadLabel
        {
            get { return _uploadLabel; }
            set { Set(() => UploadLabel, ref _uploadLabel, value); }
        }

        /// <summary>
        /// Computed on every read. It is true only when the terms are agreed and all five lists
        /// hold at least one entry. A null list counts as empty, because ?.Count gives null and
        /// null is not greater than zero. Each read also sets ConfirmButtonColor to one of two
        /// fixed colours. Only presence is tested; upload state is checked later by
        /// isAllMandatoryDocumentsUploaded. Example: terms agreed and four lists filled, but
        /// AuthSignDocs empty, gives false and the second colour.
        /// </summary>
        public bool IsSubmitButtonEnabled
        {
            get
            {
                if (TermsAndConditionsAgreed)
                {
                    if (CompanyRegDocs?.Count > 0)
                    {
                        if (ChamberOfCommerceDocs?.Count > 0)
                        {
                            if (MunicipalityDocs?.Count > 0)
                            {
                                if (IdCopyDocs?.Count > 0)
                                {
                                    if (AuthSignDocs?.Count > 0)
                                    {
                                        ConfirmButtonColor = "#ED1C24";
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                ConfirmButtonColor = "#B4B3B3";
                return false;
            }
        }

        string _companyRegistrationAttachmentName;
        public string CompanyRegistrationAttachmentName
        {
            get { return _companyRegistrationAttachmentName; }
            set { Set(() => CompanyRegistrationAttachmentName, ref _companyRegistrationAttachmentName, value); }
        }

        string _commerceCertificateAttachmentName;
        public string CommerceCertificateAttachmentName
        {
            get { return _commerceCertificateAttachmentName; }
            set { Set(() => CommerceCertificateAttachmentName, ref _commerceCertificateAttachmentName, value); }
        }

        string _municipalityPermitAttachmentName;
        public string MunicipalityPermitAttachmentName
        {
            get { return _municipalityPermitAttachmentName; }
            set { Set(() => MunicipalityPermitAttachmentName, ref _municipalityPermitAttachmentName, value); }
        }

        string _idCopyContactPersonAttachmentName;
        public string IDCopyContactPersonAttachmentName
        {
            get { return _idCopyContactPersonAttachmentName; }
            set { Set(() => IDCopyContactPersonAttachmentName, ref _idCopyContactPersonAttachmentName, value); }
        }

        string _authSignAttachmentName;
        public string AuthSignAttachmentName
        {
            get { return _authSignAttachmentName; }
            set { Set(() => AuthSignAttachmentName, ref _authSignAttachmentName, value); }
        }

        int _companyRegistrationDocType;
        /// <summary>
        /// Holds the FileFormat, cast to int, of the last document picked or scanned for this
        /// section. The other four DocType properties follow the same pattern for their own
        /// sections.
        /// </summary>
        public int CompanyRegistrationDocType
        {
            get { return _companyRegistrationDocType; }
            set { Set(() => CompanyRegistrationDocType, ref _companyRegistrationDocType, value); }
        }

        int _chamberCommerceCertificateDocType;
        public int ChamberCommerceCertificateDocType
        {
            get { return _chamberCommerceCertificateDocType; }
            set { Set(() => ChamberCommerceCertificateDocType, ref _chamberCommerceCertificateDocType, value); }
        }

        int _minicipalityPermitDocType;
        public int MinicipalityPermitDocType
        {
            get { return _minicipalityPermitDocType; }
            set { Set(() => MinicipalityPermitDocType, ref _minicipalityPermitDocType, value); }
        }

        int _idcopyOfContactPersonDocType;
        public int IDcopyOfContactPersonDocType
        {
            get { return _idcopyOfContactPersonDocType; }
            set { Set(() => IDcopyOfContactPersonDocType, ref _idcopyOfContactPersonDocType, value); }
        }

        int _authTypeDocType;
        public int AuthTypeDocType
        {
            get { return _authTypeDocType; }
            set { Set(() => AuthTypeDocType, ref _authTypeDocType, value); }
        }

        bool _isCompanyRegistrationVisible = true;
        /// <summary>
        /// Section-level visibility, true by default. HandleResubmitMode turns all five off and
        /// turns back on only the rejected kinds; Clean restores all five to true.
        /// </summary>
        public bool IsCompanyRegistrationVisible
        {
            get { return _isCompanyRegistrationVisible; }
            set { Set(() => IsCompanyRegistrationVisible, ref _isCompanyRegistrationVisible, value); }
        }

        bool _isChamberOfCommerceVisible = true;
        public bool IsChamberOfCommerceVisible
        {
            get { return _isChamberOfCommerceVisible; }
            set { Set(() => IsChamberOfCommerceVisible, ref _isChamberOfCommerceVisible, value); }
        }

        bool _isMunicipalityVisible = true;
        public bool IsMunicipalityVisible
        {
            get { return _isMunicipalityVisible; }
            set { Set(() => IsMunicipalityVisible, ref _isMunicipalityVisible, value); }
        }

        bool _isIDCopyVisible = true;
        public bool IsIDCopyVisible
        {
            get { return _isIDCopyVisible; }
            set { Set(() => IsIDCopyVisible, ref _isIDCopyVisible, value); }
        }

        bool _isAuthSignVisible = true;
        public bool IsAuthSignVisible
        {
            get { return _isAuthSignVisible; }
            set { Set(() => IsAuthSignVisible, ref _isAuthSignVisible, value); }
        }

        bool _isCompanyRegistrationDocumentVisible;
        /// <summary>
        /// Set true when a document of this kind is added locally, fetched from the server, or its
        /// clear command runs. Nothing in this class sets it back to false, and Clean leaves it
        /// alone. The four sibling Document-visible flags behave the same way.
        /// </summary>
        public bool IsCompanyRegistrationDocumentVisible
        {
            get { return _isCompanyRegistrationDocumentVisible; }
            set { Set(() => IsCompanyRegistrationDocumentVisible, ref _isCompanyRegistrationDocumentVisible, value); }
        }

        bool _isCommerceCertificateDocumentVisible;
        public bool IsCommerceCertificateDocumentVisible
        {
            get { return _isCommerceCertificateDocumentVisible; }
            set { Set(() => IsCommerceCertificateDocumentVisible, ref _isCommerceCertificateDocumentVisible, value); }
        }

        bool _isMunicipalityCertificateDocumentVisible;
        public bool IsMunicipalityCertificateDocumentVisible
        {
            get { return _isMunicipalityCertificateDocumentVisible; }
            set { Set(() => IsMunicipalityCertificateDocumentVisible, ref _isMunicipalityCertificateDocumentVisible, value); }
        }

        bool _isIDCopyOfContactPersonDocumentVisible;
        public bool IsIDCopyOfContactPersonDocumentVisible
        {
            get { return _isIDCopyOfContactPersonDocumentVisible; }
            set { Set(() => IsIDCopyOfContactPersonDocumentVisible, ref _isIDCopyOfContactPersonDocumentVisible, value); }
        }

        bool _isAuthSignDocumentVisible;
        public bool IsAuthSignDocumentVisible
        {
            get { return _isAuthSignDocumentVisible; }
            set { Set(() => IsAuthSignDocumentVisible, ref _isAuthSignDocumentVisible, value); }
        }

        bool _isCompanyRegistrationResubmit;
        /// <summary>
        /// Marks this section as rejected in resubmit mode. isAllResubmitDocumentsUploaded checks
        /// only sections whose flag is set, and the four sibling flags work the same way for their
        /// sections.
        /// </summary>
        public bool IsCompanyRegistrationResubmit
        {
            get { return _isCompanyRegistrationResubmit; }
            set { Set(() => IsCompanyRegistrationResubmit, ref _isCompanyRegistrationResubmit, value); }
        }

        bool _isCommerceCertificateResubmit;
        public bool IsCommerceCertificateResubmit
        {
            get { return _isCommerceCertificateResubmit; }
            set { Set(() => IsCommerceCertificateResubmit, ref _isCommerceCertificateResubmit, value); }
        }

        bool _isMunicipalityPermitResubmit;
        public bool IsMunicipalityPermitResubmit
        {
            get { return _isMunicipalityPermitResubmit; }
            set { Set(() => IsMunicipalityPermitResubmit, ref _isMunicipalityPermitResubmit, value); }
        }

        bool _isIDCopyOfContactPersonResubmit;
        public bool IsIDCopyOfContactPersonResubmit
        {
            get { return _isIDCopyOfContactPersonResubmit; }
            set { Set(() => IsIDCopyOfContactPersonResubmit, ref _isIDCopyOfContactPersonResubmit, value); }
        }

        bool _isAuthSignResubmit;
        public bool IsAuthSignResubmit
        {
            get { return _isAuthSignResubmit; }
            set { Set(() => IsAuthSignResubmit, ref _isAuthSignResubmit, value); }
        }

        string _revisionComments;
        public string RevisionComments
        {
            get { return _revisionComments; }
            set { Set(() => RevisionComments, ref _revisionComments, value); }
        }

        string _saveButtonLabel;
        public string SaveButtonLabel
        {
            get { return _saveButtonLabel; }
            set { Set(() => SaveButtonLabel, ref _saveButtonLabel, value); }
        }

        string _submitButtonLabel;
        public string SubmitButtonLabel
        {
            get { return _submitButtonLabel; }
            set { Set(() => SubmitButtonLabel, ref _submitButtonLabel, value); }
        }

        FastObservableCollection<AttachmentViewModel> companyRegDocs;
        /// <summary>
        /// Replacing the collection raises IsSubmitButtonEnabled. Adding or removing items does not
        /// pass through this setter, so the local add and remove helpers raise it themselves. The
        /// same holds for the other four lists.
        /// </summary>
        public FastObservableCollection<AttachmentViewModel> CompanyRegDocs
        {
            get { return companyRegDocs; }
            set { Set(() => CompanyRegDocs, ref companyRegDocs, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        FastObservableCollection<AttachmentViewModel> chamberOfCommerceDocs;
        public FastObservableCollection<AttachmentViewModel> ChamberOfCommerceDocs
        {
            get { return chamberOfCommerceDocs; }
            set { Set(() => ChamberOfCommerceDocs, ref chamberOfCommerceDocs, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        FastObservableCollection<AttachmentViewModel> municipalityDocs;
        public FastObservableCollection<AttachmentViewModel> MunicipalityDocs
        {
            get { return municipalityDocs; }
            set { Set(() => MunicipalityDocs, ref municipalityDocs, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        FastObservableCollection<AttachmentViewModel> idCopyDocs;
        public FastObservableCollection<AttachmentViewModel> IdCopyDocs
        {
            get { return idCopyDocs; }
            set { Set(() => IdCopyDocs, ref idCopyDocs, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        FastObservableCollection<AttachmentViewModel> authSignDocs;
        public FastObservableCollection<AttachmentViewModel> AuthSignDocs
        {
            get { return authSignDocs; }
            set { Set(() => AuthSignDocs, ref authSignDocs, value);
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
        }

        /// <summary>
        /// Resubmit-mode check. Each section flagged as rejected needs a non-empty list whose first
        /// entry is uploaded; otherwise its label goes into missingDocuments. Unflagged sections
        /// are ignored even when empty, and only the first entry of each list is examined. Example:
        /// company registration and ID copy flagged, company entry uploaded, ID copy list empty.
        /// Status becomes [true, false], missing holds the ID copy label, and the result is false.
        /// </summary>
        bool isAllResubmitDocumentsUploaded(ref List<string> missingDocuments)
        {
            // The ref argument is replaced with a fresh list, so anything the caller passed in is
            // discarded rather than added to.
            missingDocuments = new List<string>();
            var status = new List<bool>();
            if (IsCompanyRegistrationResubmit)
            {
                if (CompanyRegDocs != null && CompanyRegDocs.Any())
                {
                    if (CompanyRegDocs.FirstOrDefault().IsUploaded)
                    {
                        status.Add(true);
                    }
                    else
                    {
                        // The resubmit check uses the CompanyRegistartionNumber label here, while
                        // the normal-mode check uses CompanyRegDocuments for the same section. The
                        // wording of the missing-document message therefore depends on the mode.
                        missingDocuments.Add(_languageManager.Language.Label.CompanyRegistartionNumber);
                        status.Add(false);
                    }
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.CompanyRegistartionNumber);
                    status.Add(false);
                }
            }

            if (IsCommerceCertificateResubmit)
            {
                if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
                {
                    if (ChamberOfCommerceDocs.FirstOrDefault().IsUploaded)
                    {
                        status.Add(true);
                    }
                    else
                    {
                        missingDocuments.Add(_languageManager.Language.Label.ChamberOfCommerceCertificate);
                        status.Add(false);
                    }
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.ChamberOfCommerceCertificate);
                    status.Add(false);
                }
            }

            if (IsMunicipalityPermitResubmit)
            {
                if (MunicipalityDocs != null && MunicipalityDocs.Any())
                {
                    if (MunicipalityDocs.FirstOrDefault().IsUploaded)
                    {
                        status.Add(true);
                    }
                    else
                    {
                        missingDocuments.Add(_languageManager.Language.Label.MunicipalityPermit);
                        status.Add(false);
                    }
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.MunicipalityPermit);
                    status.Add(false);
                }
            }

            if (IsIDCopyOfContactPersonResubmit)
            {
                if (IdCopyDocs != null && IdCopyDocs.Any())
                {
                    if (IdCopyDocs.FirstOrDefault().IsUploaded)
                    {
                        status.Add(true);
                    }
                    else
                    {
                        missingDocuments.Add(_languageManager.Language.Label.IDCopyOfTheContactPerson);
                        status.Add(false);
                    }
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.IDCopyOfTheContactPerson);
                    status.Add(false);
                }
            }

            if (IsAuthSignResubmit)
            {
                if (AuthSignDocs != null && AuthSignDocs.Any())
                {
                    if (AuthSignDocs.FirstOrDefault().IsUploaded)
                    {
                        status.Add(true);
                    }
                    else
                    {
                        missingDocuments.Add(_languageManager.Language.Label.AuthorizedSignatory);
                        status.Add(false);
                    }
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.AuthorizedSignatory);
                    status.Add(false);
                }
            }

            bool statusAll = true;
            // With no section flagged, nothing is recorded and the result is false, not true.
            // Example: if RejectedDocs holds only types matched by no branch, all flags stay false
            // and Submit's validation fails.
            if (!status.Any())
            {
                return false;
            }
            // Logical AND over all recorded results, so a single false makes the whole result
            // false.
            foreach (bool docStatus in status)
            {
                statusAll &= docStatus;
            }
            return statusAll;
        }

        /// <summary>
        /// Reports whether any attachment is mid-upload. For four lists only the first entry is
        /// checked. Null or empty lists count as idle. uploadInProgress polls this method.
        /// </summary>
        bool isUploadInProgress()
        {
            List<bool> progressStatus = new List<bool>();

            if (CompanyRegDocs != null && CompanyRegDocs.Any() && CompanyRegDocs.First().IsUploadInProgress)
            {
                progressStatus.Add(CompanyRegDocs.First().IsUploadInProgress);
            }


            if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any() && ChamberOfCommerceDocs.First().IsUploadInProgress)
            {
                progressStatus.Add(ChamberOfCommerceDocs.First().IsUploadInProgress);
            }

            if (MunicipalityDocs != null && MunicipalityDocs.Any() && MunicipalityDocs.First().IsUploadInProgress)
            {
                progressStatus.Add(MunicipalityDocs.First().IsUploadInProgress);
            }

            // Every ID copy entry is checked here, not just the first, because that list can hold
            // two documents that may both be uploading.
            if (IdCopyDocs != null && IdCopyDocs.Any())
            {
                foreach (var idCopyDoc in IdCopyDocs)
                {
                    if (idCopyDoc.IsUploadInProgress)
                    {
                        progressStatus.Add(idCopyDoc.IsUploadInProgress);
                    }
                }
            }

            if (AuthSignDocs != null && AuthSignDocs.Any() && AuthSignDocs.First().IsUploadInProgress)
            {
                progressStatus.Add(AuthSignDocs.First().IsUploadInProgress);
            }
            // Only true values are ever added above, so this is true exactly when at least one
            // check matched.
            return progressStatus.Any(item=>item);
        }

        /// <summary>
        /// Normal-mode gate used after Save and before Submit. All five sections are mandatory:
        /// each needs a non-empty list whose first entry has IsUploaded set, and each failing
        /// section adds its label in a fixed order. In resubmit mode the method hands off to the
        /// rejected-only rules instead. Five results are always recorded on this path, so the empty
        /// check below never triggers here. Example: everything uploaded except a municipality
        /// permit that is still local gives false with only that label.
        /// </summary>
        bool isAllMandatoryDocumentsUploaded(ref List<string> missingDocuments)
        {
            missingDocuments = new List<string>();
            
            if (IsResubmitMode)
            {
                return isAllResubmitDocumentsUploaded(ref missingDocuments);
            }

            var status = new List<bool>();
            if (CompanyRegDocs != null && CompanyRegDocs.Any())
            {
                if (CompanyRegDocs.FirstOrDefault().IsUploaded)
                {
                    status.Add(true);
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.CompanyRegDocuments);
                    status.Add(false);
                }
            }
            else
            {
                missingDocuments.Add(_languageManager.Language.Label.CompanyRegDocuments);
                status.Add(false);
            }

            if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
            {
                if (ChamberOfCommerceDocs.FirstOrDefault().IsUploaded)
                {
                    status.Add(true);
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.ChamberOfCommerceCertificate);
                    status.Add(false);
                }
            }
            else
            {
                missingDocuments.Add(_languageManager.Language.Label.ChamberOfCommerceCertificate);
                status.Add(false);
            }

            if (MunicipalityDocs != null && MunicipalityDocs.Any())
            {
                if (MunicipalityDocs.FirstOrDefault().IsUploaded)
                {
                    status.Add(true);
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.MunicipalityPermit);
                    status.Add(false);
                }
            }
            else
            {
                missingDocuments.Add(_languageManager.Language.Label.MunicipalityPermit);
                status.Add(false);
            }

            if (IdCopyDocs != null && IdCopyDocs.Any())
            {
                // For ID copies only the first entry decides. A second ID copy that failed to
                // upload does not make this section fail.
                if (IdCopyDocs.FirstOrDefault().IsUploaded)
                {
                    status.Add(true);
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.IDCopyOfTheContactPerson);
                    status.Add(false);
                }
            }
            else
            {
                missingDocuments.Add(_languageManager.Language.Label.IDCopyOfTheContactPerson);
                status.Add(false);
            }

            if (AuthSignDocs != null && AuthSignDocs.Any())
            {
                if (AuthSignDocs.FirstOrDefault().IsUploaded)
                {
                    status.Add(true);
                }
                else
                {
                    missingDocuments.Add(_languageManager.Language.Label.AuthorizedSignatory);
                    status.Add(false);
                }
            }
            else
            {
                missingDocuments.Add(_languageManager.Language.Label.AuthorizedSignatory);
                status.Add(false);
            }

            bool statusAll = true;
            if (!status.Any())
            {
                return false;
            }
            foreach (bool docStatus in status)
            {
                statusAll &= docStatus;
            }
            return statusAll;
        }

        /// <summary>
        /// Runs the base load, an optional Android early return, labels, the media plugin, then
        /// resubmit setup if documents are missing, and in both modes a fetch of stored documents.
        /// The status is then written as Pending. A later full load therefore no longer sees
        /// MissingDocument and skips resubmit setup, unless something else changes the status
        /// again.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // Only Android keeps state across repeated loads. Elsewhere everything below runs
            // again, which rebuilds the lists from the server and drops local attachments not yet
            // uploaded.
            if (dataLaoded && DeviceInfo.Platform == DevicePlatform.Android)
            {
                return;
            }

            // Labels are loaded first because the resubmit branch overwrites Title. Reversing the
            // order would replace the resubmit title with the normal one.
            loadLabels();
            // The media plugin is initialised here, before the screen's pick, scan and camera
            // commands rely on it.
            await Plugin.Media.CrossMedia.Current.Initialize();
            // Cleared so a normal-mode load does not show comments left from an earlier resubmit
            // load. HandleResubmitMode fills it again when needed.
            RevisionComments = string.Empty;
            if (_loginManager.CompanyRegistartionStatus == CompanyRegistartionStatus.MissingDocument)
            {
                Title = _languageManager.Language.Label.ReSubmitTitleLabel;
                // Resubmit setup runs before the fetch, so section visibility and the rejected
                // flags are in place when the stored documents arrive.
                HandleResubmitMode();
                //Get all attachments
                await GetSubmittedDocuments();
            }
            else
            {
                //Get all attachments
                await GetSubmittedDocuments();
            }
            // Runs after both branches and after the fetch, whether or not the fetch succeeded.
            _loginManager.CompanyRegistartionStatus = CompanyRegistartionStatus.Pending;
            dataLaoded = true;
        }

        /// <summary>
        /// Resets this screen through Clean after the base cleanup. Submit calls this before
        /// navigating away, so a later visit to the same instance starts empty.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Clean();
        }

        /// <summary>
        /// Sets every list to a new empty collection, and each setter raises IsSubmitButtonEnabled.
        /// It also clears the terms flag, leaves resubmit mode with all rejected flags off and the
        /// count at zero, and makes every section visible again. Labels, Title, revision comments
        /// and the Document-visible flags are left as they are. Clearing dataLaoded makes the next
        /// LoadDataAsync run in full on Android too.
        /// </summary>
        private void Clean()
        {
            CompanyRegDocs = new FastObservableCollection<AttachmentViewModel>();
            ChamberOfCommerceDocs = new FastObservableCollection<AttachmentViewModel>();
            AuthSignDocs = new FastObservableCollection<AttachmentViewModel>();
            MunicipalityDocs = new FastObservableCollection<AttachmentViewModel>();
            IdCopyDocs = new FastObservableCollection<AttachmentViewModel>();

            TermsAndConditionsAgreed = false;
            dataLaoded = false;
            IsResubmitMode = false;


            dataLaoded = false;
            IsCompanyRegistrationResubmit = false;
            IsCommerceCertificateResubmit = false;
            IsIDCopyOfContactPersonResubmit = false;
            IsMunicipalityPermitResubmit = false;
            IsAuthSignResubmit = false;

            ResubmitDocumentCount = 0;

            IsIDCopyVisible = IsAuthSignVisible = IsMunicipalityVisible = IsChamberOfCommerceVisible = IsCompanyRegistrationVisible = true;
        }

        /// <summary>
        /// Keyed clean from the base navigation model. The base runs first, then Cleanup, which in
        /// turn runs base.Cleanup and Clean.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            Cleanup();
        }

        /// <summary>
        /// Enters resubmit mode. It copies the revision comments from the login manager, hides all
        /// five sections, then shows and flags only the kinds listed in RejectedDocs; types matched
        /// by no branch are skipped. If RejectedDocs is null, every section stays hidden and the
        /// count keeps its previous value. Example: rejected municipality permit and authorised
        /// signatory entries show just those two sections and set the count to 2.
        /// </summary>
        void HandleResubmitMode()
        {
            IsResubmitMode = true;
            RevisionComments = _loginManager.RevisionComments;
            IsIDCopyVisible = IsAuthSignVisible = IsMunicipalityVisible = IsChamberOfCommerceVisible = IsCompanyRegistrationVisible = false;
            if (_loginManager.RejectedDocs != null)
            {
                foreach (var item in _loginManager.RejectedDocs)
                {
                    if(item.Type == DocEnum.CRNDocument)
                    {
                        IsCompanyRegistrationVisible = IsCompanyRegistrationResubmit = true;
                    }
                    else if (item.Type == DocEnum.CommerceCertificate)
                    {
                        IsChamberOfCommerceVisible = IsCommerceCertificateResubmit = true;
                    }
                    else if (item.Type == DocEnum.MunicipalityPermit)
                    {
                        IsMunicipalityVisible = IsMunicipalityPermitResubmit = true;
                    }
                    else if (item.Type == DocEnum.IdCopyDocument)
                    {
                        IsIDCopyVisible = IsIDCopyOfContactPersonResubmit = true;
                    }
                    else if (item.Type == DocEnum.AuthorisedSignatory)
                    {
                        IsAuthSignVisible = IsAuthSignResubmit = true;
                    }
                }
                // Counts raw entries, so two rejected entries of the same type give 2 while only
                // one section appears. The explicit raise after it notifies even when Set found
                // the value unchanged.
                ResubmitDocumentCount = _loginManager.RejectedDocs.Count;
                RaisePropertyChanged("ResubmitDocumentCount");
            }
        }

        /// <summary>
        /// Copies the current language's strings into bindable properties. Button labels are
        /// upper-cased with the invariant culture, so the casing rules do not vary with the device
        /// culture.
        /// </summary>
        void loadLabels()
        {
            Title = _languageManager.Language.Title.UploadDocumentsTitle;
            FileSizeInfoLabel = _languageManager.Language.Label.FileSizeInfoLabel;
            CompanyRegistrationNumberText = _languageManager.Language.Label.CompanyRegDocuments;
            ChamberOfCommerceCertificateText = _languageManager.Language.Label.ChamberOfCommerceCertificate;
            MunicipalityPermitText = _languageManager.Language.Label.MunicipalityPermit;
            IDCopyOfTheContactPersonText = _languageManager.Language.Label.IDCopyOfTheContactPersonDocPage;
            AuthorizedSignatoryText = _languageManager.Language.Label.AuthorizedSignatory;
            ScanLabel = _languageManager.Language.Label.ScanLabel;
            UploadLabel = _languageManager.Language.Label.UploadLabel;
            IAgreeWithTermsLabel = _languageManager.Language.Label.IAgreeToTheTermsLabel;
            TermsAndConditionsLabel = _languageManager.Language.Label.RegisterTermsAndConditions;
            SaveButtonLabel = _languageManager.Language.BtnLabel.Save.ToUpperInvariant();
            SubmitButtonLabel = _languageManager.Language.BtnLabel.Submit.ToUpperInvariant();
        }

        #region Save
        public RelayCommand SaveCommand { private set; get; }

        /// <summary>
        /// Save flow. Ignored while busy; otherwise it uploads pending entries, reloads the lists
        /// from the server, and unchecks the terms if any mandatory document is still missing. The
        /// missing-document list is computed but not shown here; only Submit reports it to the
        /// user.
        /// </summary>
        RelayCommand HandleSave()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;
                List<string> missingDocs = new List<string>();
                //Save all
                await saveAllDocuments();
                //Paint docs.
                await GetSubmittedDocuments();

                //check if it is valid or not
                if (!isAllMandatoryDocumentsUploaded(ref missingDocs))
                {
                    // Unchecking the terms keeps Submit disabled until the user agrees again. The
                    // setter already raises IsSubmitButtonEnabled.
                    TermsAndConditionsAgreed = false;
                    RaisePropertyChanged(() => TermsAndConditionsAgreed);
                }
                IsBusy = false;
            });
        }

        /// <summary>
        /// Gate used by Submit. It checks, saves only if something is not yet uploaded, then checks
        /// again. On failure it reloads from the server, unchecks the terms and shows one alert
        /// naming the missing sections. On success it returns true and leaves the lists as they
        /// are. Example: two sections still local before Submit fail the first check, both are
        /// saved, the second check passes and no reload happens.
        /// </summary>
        async Task<bool> CheckAndSaveAllDocuments()
        {
            List<string> missingDocs = new List<string>();

            //check, first if any item is not saved.
            var status = isAllMandatoryDocumentsUploaded(ref missingDocs);

            if (!status)
            {
                //save all docs.
                await saveAllDocuments();
            }

            //check if it is valid or not
            status = isAllMandatoryDocumentsUploaded(ref missingDocs);

            if (!status)
            {
                //Paint docs.
                await GetSubmittedDocuments();
                TermsAndConditionsAgreed = false;
                try
                {
                    // The message template is filled with the missing labels joined by
                    // GetAsCommaSeperatedString. Any exception while formatting or showing the
                    // alert is swallowed, so the method still returns false.
                    var msg = string.Format(_languageManager.Language.Msg.FailedDocumentsToUpload, missingDocs.GetAsCommaSeperatedString());
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, msg);
                }
                catch (Exception)
                { }
                return false;
            }
            // Raised again so the checkbox binding refreshes on the success path, even though the
            // value has not changed.
            RaisePropertyChanged(() => TermsAndConditionsAgreed);
            return status;
        }

        /// <summary>
        /// Sends the first entry of each list, and up to the first two ID copies, through
        /// SaveDocument one after another; later entries are not sent. Uploaded entries return at
        /// once inside SaveDocument, so repeated calls do not upload twice. Return values are
        /// ignored, and callers judge the outcome by rechecking IsUploaded.
        /// </summary>
        async Task saveAllDocuments()
        {
            //Save Company Doc
            if (CompanyRegDocs != null && CompanyRegDocs.Any())
            {
                await SaveDocument(CompanyRegDocs.First());
            }
            //Save ChamberOfCommerceDocs Doc
            if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
            {
                await SaveDocument(ChamberOfCommerceDocs.First());
            }
            //Save MunicipalityDocs Doc
            if (MunicipalityDocs != null && MunicipalityDocs.Any())
            {
                await SaveDocument(MunicipalityDocs.First());
            }
            //Save IDCopyDocs Doc
            if (IdCopyDocs != null && IdCopyDocs.Any())
            {
                // Take(2) caps the ID copies at two, the same limit the ID copy pick and scan
                // handlers enforce.
                var idCopyItems = IdCopyDocs.Take(2);
                foreach (var idCopyDoc in idCopyItems)
                {
                    await SaveDocument(idCopyDoc);
                }
            }
            //Save AuthSignDocs Doc
            if (AuthSignDocs != null && AuthSignDocs.Any())
            {
                await SaveDocument(AuthSignDocs.First());
            }
        }

        #endregion

        #region Submit
        public RelayCommand SubmitCommand { private set; get; }

        /// <summary>
        /// Submit flow. Ignored while busy or when the terms are not agreed; otherwise it saves and
        /// validates through CheckAndSaveAllDocuments and stops on failure. It then calls the
        /// resubmit or first-submit service depending on IsResubmitMode. Only on success does it
        /// clean up and navigate to the success view. On failure the service methods have already
        /// shown an alert, and the user stays here with their lists.
        /// </summary>
        RelayCommand CreateSubmitCommand()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                {
                    return;
                }

                if (!TermsAndConditionsAgreed)
                {
                    return;
                }

                IsBusy = true;
                //check first for save all
                var status = false;
                //check
                if (!(await CheckAndSaveAllDocuments()))
                {
                    // IsBusy is reset before returning, so Save and Submit respond again after a
                    // failed validation.
                    IsBusy = false;
                    return;
                }


                // The branch follows the mode set during LoadDataAsync, not the current login
                // status, which LoadDataAsync has already changed to Pending.
                if (IsResubmitMode)
                {
                    status = await ReSubmitCompanyRegistration();
                }
                else
                {
                    status = await SubmitCompanyRegistration();
                }

                // Reset before the outcome is checked, so the flag is clear whether or not the
                // service call succeeded.
                IsBusy = false;
                if (status)
                {
                    // Cleanup runs before navigation, so this instance holds no documents if it is
                    // shown again.
                    Cleanup();
                    NavigateTo("CompanyRegistrationSuccessView", NavigationStackMode.NORMAL);
                }
            });
        }

        /// <summary>
        /// Polls once a second, copying isUploadInProgress into IsLoading until no attachment is
        /// uploading. When nothing is in progress it returns at once with IsLoading false.
        /// </summary>
        async Task uploadInProgress()
        {
            do
            {
                IsLoading = isUploadInProgress();
                if (IsLoading)
                {
                    await Task.Delay(1000);
                }
            } while (IsLoading);
        }

        #endregion

        #region Terms & Conditions

        public RelayCommand ShowTermsAndConditionsCommand { private set; get; }

        /// <summary>
        /// Only opens the terms dialog; TermsAndConditionsAgreed is unchanged.
        /// </summary>
        RelayCommand CreateShowTermsAndConditionsCommand()
        {
            return new RelayCommand(() =>
            {
                ShowTermsAndConditionsWebDialog();
            });
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { private set; get; }

        /// <summary>
        /// Toggles the agreement flag under the IsBusy guard, so a tap during a running save or
        /// submit is dropped.
        /// </summary>
        RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;

                // The setter raises IsSubmitButtonEnabled, so the submit button re-evaluates with
                // each toggle.
                TermsAndConditionsAgreed = !TermsAndConditionsAgreed;
                RaisePropertyChanged(() => TermsAndConditionsAgreed);

                IsBusy = false;
            });
        }

        #endregion

        #region Clear Attachment
        // Clear Attachemnts
        public RelayCommand ClearCompanyRegistrationAttachmentCommand { private set; get; }

        /// <summary>
        /// None of the clear commands remove anything: each sets its section's Document-visible
        /// flag to true. Removal goes through RemoveAttachmentCommand.
        /// </summary>
        RelayCommand CreateClearCompanyRegistrationAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                IsCompanyRegistrationDocumentVisible = true;
            });
        }

        public RelayCommand ClearChamberCommerceAttachmentCommand { private set; get; }

        RelayCommand CreateClearChamberCommerceAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                IsCommerceCertificateDocumentVisible = true;
            });
        }


        public RelayCommand ClearIDCopyContactPersonAttachmentCommand { private set; get; }

        RelayCommand CreateClearIDCopyContactPersonAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                IsIDCopyOfContactPersonDocumentVisible = true;
            });
        }

        public RelayCommand ClearMuniciplityPermitAttachmentCommand { private set; get; }

        RelayCommand CreateClearMuniciplityPermitAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                IsMunicipalityCertificateDocumentVisible = true;
            });
        }
        public RelayCommand ClearAuthSignAttachmentCommand { private set; get; }

        RelayCommand CreateClearAuthSignAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                IsAuthSignDocumentVisible = true;
            });
        }
        #endregion

        #region Attachment
        /// <summary>
        /// Removes one entry by rebuilding the collection: copy to a list, remove, clear, then add
        /// the rest back with AddRange. The collection instance stays the same, so bindings to it
        /// remain valid. An empty collection or a null attachment returns after the first
        /// notification. If the attachment is not found, nothing is removed, but the collection is
        /// still cleared and refilled.
        /// </summary>
        void RemoveLocalAttachment(FastObservableCollection<AttachmentViewModel> attachments, AttachmentViewModel attachment)
        {
            RaisePropertyChanged(() => IsSubmitButtonEnabled);
            if (!attachments.Any() || attachment == null)
            {
                return;
            }
            List<AttachmentViewModel> list = attachments.ToList();
            list.Remove(attachment);
            attachments.Clear();

            if (list.Any())
            {
                attachments.AddRange(list);
            }
            RaisePropertyChanged(() => IsSubmitButtonEnabled);
        }

        /// <summary>
        /// Appends one entry with the same copy, clear and AddRange pattern as the remove helper,
        /// keeping the caller's collection instance. A null attachment returns after the first
        /// notification.
        /// </summary>
        void AddLocalAttachment(FastObservableCollection<AttachmentViewModel> attachments, AttachmentViewModel attachment)
        {
            RaisePropertyChanged(() => IsSubmitButtonEnabled);
            if (attachment == null)
            {
                return;
            }

            if (attachments == null)
            {
                attachments = new FastObservableCollection<AttachmentViewModel>();
            }

            List<AttachmentViewModel> list = attachments.ToList();
            list.Add(attachment);
            attachments.Clear();
            if (list.Any())
            {
                attachments.AddRange(list);
            }
            RaisePropertyChanged(() => IsSubmitButtonEnabled);
        }

        public RelayCommand<AttachmentViewModel> RemoveAttachmentCommand { private set; get; }

        /// <summary>
        /// Removal flow for one attachment. If it is uploaded or uploading, the server copy is
        /// removed first; then the local entry is dropped from the list matching its
        /// DocCategoryType and that list property is raised. The terms are unchecked afterwards in
        /// every case, so Submit needs a fresh agreement. A category outside the five cases changes
        /// no list but still unchecks the terms.
        /// </summary>
        RelayCommand<AttachmentViewModel> RemoveAttachment()
        {
            return new RelayCommand<AttachmentViewModel>(async (AttachmentViewModel attachment) =>
            {
                // The target list is chosen from the attachment's own category, not from the list
                // the tap came from.
                switch (attachment.DocCategoryType)
                {
                    case DocCategoryType.COMAPNYREGISTRATION:
                        if (attachment.IsUploaded || attachment.IsUploadInProgress)
                        {
                            // The local entry is removed after this call returns, whether the
                            // server call succeeded or showed an alert.
                            await RemoveAttachment(attachment);
                        }
                        if (CompanyRegDocs.Any())
                        {
                            RemoveLocalAttachment(CompanyRegDocs, attachment);
                        }
                        // Raised by name so views bound to the list property refresh even though
                        // the collection instance is unchanged.
                        RaisePropertyChanged("CompanyRegDocs");
                        break;
                    case DocCategoryType.CHAMBEROFCOMMERCE:
                        if (attachment.IsUploaded || attachment.IsUploadInProgress)
                        {
                            await RemoveAttachment(attachment);
                        }
                        if (ChamberOfCommerceDocs.Any())
                        {
                            RemoveLocalAttachment(ChamberOfCommerceDocs, attachment);
                        }
                        RaisePropertyChanged("ChamberOfCommerceDocs");
                        break;
                    case DocCategoryType.MUNICIPALITY:
                        if (attachment.IsUploaded || attachment.IsUploadInProgress)
                        {
                            await RemoveAttachment(attachment);
                        }
                        if (MunicipalityDocs.Any())
                        {
                            RemoveLocalAttachment(MunicipalityDocs, attachment);
                        }
                        RaisePropertyChanged("MunicipalityDocs");
                        break;
                    case DocCategoryType.IDCOPY:
                        if (attachment.IsUploaded || attachment.IsUploadInProgress)
                        {
                            await RemoveAttachment(attachment);
                        }
                        if (IdCopyDocs.Any())
                        {
                            RemoveLocalAttachment(IdCopyDocs, attachment);
                        }
                        RaisePropertyChanged("IdCopyDocs");
                        break;
                    case DocCategoryType.AUTHSIGN:
                        if (attachment.IsUploaded || attachment.IsUploadInProgress)
                        {
                            await RemoveAttachment(attachment);
                        }
                        if (AuthSignDocs.Any())
                        {
                            RemoveLocalAttachment(AuthSignDocs, attachment);
                        }
                        RaisePropertyChanged("AuthSignDocs");
                        break;
                }
                TermsAndConditionsAgreed = false;
                RaisePropertyChanged(() => TermsAndConditionsAgreed);
            });
        }

        /// <summary>
        /// Opens the type dialog only when the company registration list is null or empty, so each
        /// section takes one document. The callback receives true for PDF and passes it to the
        /// upload handler. The chamber, municipality and authorised signatory variants below follow
        /// the same rule.
        /// </summary>
        public RelayCommand ShowCompayRegistationDocumentSelectPopupCommand()
        {
            return new RelayCommand(async () =>
            {
                if (CompanyRegDocs != null && CompanyRegDocs.Any())
                {
                    return;
                }
                djv.ShowDocTypeSelectDialog(_languageManager.Language.Label.SelectDocType, _languageManager.Language.Label.GalleryLabel,
                    _languageManager.Language.Label.PDFLabel, PclImages.Doctype_Img, PclImages.Doctype_File,
                    new Action<bool>((ispdf) =>
                {
                    CreateUploadCompayRegistationCommand(ispdf);
                }));
            });
        }

        public RelayCommand ShowChamberOfCommerceDocumentSelectPopupCommand()
        {
            return new RelayCommand(async () =>
            {
                if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
                {
                    return;
                }
                djv.ShowDocTypeSelectDialog(_languageManager.Language.Label.SelectDocType, _languageManager.Language.Label.GalleryLabel, 
                    _languageManager.Language.Label.PDFLabel, PclImages.Doctype_Img, PclImages.Doctype_File,
                    new Action<bool>((ispdf) =>
                {
                    CreateUploadChamberCommerceCommand(ispdf);
                }));
            });
        }

        public RelayCommand ShowMuncipalityDocumentSelectPopupCommand()
        {
            return new RelayCommand(async () =>
            {
                if (MunicipalityDocs != null && MunicipalityDocs.Any())
                {
                    return;
                }
                djv.ShowDocTypeSelectDialog(_languageManager.Language.Label.SelectDocType, _languageManager.Language.Label.GalleryLabel, 
                    _languageManager.Language.Label.PDFLabel, PclImages.Doctype_Img, PclImages.Doctype_File,
                    new Action<bool>((ispdf) =>
                {
                    CreateUploadMunicipalityPermitCommand(ispdf);
                }));
            });
        }

        public RelayCommand ShowIDCopyDocumentSelectPopupCommand()
        {
            return new RelayCommand(async () =>
            {
                // ID copies allow two entries, so the dialog opens unless the list already holds
                // exactly two.
                if (IdCopyDocs != null && IdCopyDocs.Count == 2)
                {
                    return;
                }
                djv.ShowDocTypeSelectDialog(_languageManager.Language.Label.SelectDocType, _languageManager.Language.Label.GalleryLabel,
                    _languageManager.Language.Label.PDFLabel, PclImages.Doctype_Img, PclImages.Doctype_File,
                    new Action<bool>((ispdf) =>
                {
                    CreateUploadIDCopyOfContactPersonCommand(ispdf);
                }));
            });
        }

        public RelayCommand ShowAuthSignDocumentSelectPopupCommand()
        {
            return new RelayCommand(async () =>
            {
                if (AuthSignDocs != null && AuthSignDocs.Any())
                {
                    return;
                }
                djv.ShowDocTypeSelectDialog(_languageManager.Language.Label.SelectDocType, _languageManager.Language.Label.GalleryLabel,
                    _languageManager.Language.Label.PDFLabel, PclImages.Doctype_Img, PclImages.Doctype_File,
                    new Action<bool>((ispdf) =>
                {
                    CreateUploadAuthSignCommand(ispdf);
                }));
            });
        }

        /// <summary>
        /// Declared async void, so callers do not wait for it. On Android it first waits one
        /// second, then shows the size warning through ErrorShowWarningMessage.
        /// </summary>
        async void ShowMaximumSizeAlert()
        {
            if(DeviceInfo.Platform == DevicePlatform.Android)
            {
                await Task.Delay(1000);
            }
            ErrorShowWarningMessage(_languageManager.Language.Error.DocumentUploadSizeIsMoreTheLimit);
        }

        #region Company Registration Document

        // Company Registration
        public RelayCommand UploadCompayRegistationCommand { private set; get; }

        /// <summary>
        /// Gallery or PDF pick for the company registration section, called from the type dialog
        /// callback. It returns unchanged when another pick is running, the list already has an
        /// entry, the picker returns null, or the file exceeds the size limit. Otherwise it builds
        /// an AttachmentViewModel with the picked bytes, adds it locally as not uploaded, shows the
        /// document and stores its format. Exceptions are swallowed, and isFileSelected is always
        /// cleared in finally.
        /// </summary>
        async void CreateUploadCompayRegistationCommand(bool isPDF)
        {
            try
            {
                if (isFileSelected)
                {
                    return;
                }
                if (CompanyRegDocs != null && CompanyRegDocs.Any())
                {
                    return;
                }
                Selfcare.PCL.Helpers.DocumentHelper.PhotoFile photo = null;

                if (isPDF)
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickPDFile();
                }
                else
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickFileFromDevice();
                }

                // A cancelled pick returns null and leaves everything unchanged.
                if (photo == null)
                {
                    return;
                }
                // Oversized files are rejected before anything is added. The alert is started
                // without being awaited.
                if (photo.IsSizeMoreThanTheLimit)
                {
                    ShowMaximumSizeAlert();
                    return;
                }
                isFileSelected = true;
                FileFormat docFormat;
                // For PDFs the format comes from the file name; for gallery images it comes from
                // the file path.
                docFormat = DocNamesHelper.GetFileFormat(isPDF ? photo.FileName : photo.FilePath);
                // Picked files carry their bytes in photo.Data. SaveDocument base64-encodes those
                // bytes for PDFs, and for other formats reads FilePath through the image
                // compressor.
                var doc = new AttachmentViewModel(photo.FileName, docFormat, photo.FilePath, DocCategoryType.COMAPNYREGISTRATION, photo.Data);
                AddLocalAttachment(CompanyRegDocs, doc);
                IsCompanyRegistrationDocumentVisible = true;
                CompanyRegistrationDocType = (int) docFormat;
                // Raised by name because adding items does not pass through the list setter. The
                // ResubmitDocumentCount raise re-notifies an unchanged count.
                RaisePropertyChanged("CompanyRegDocs");
                RaisePropertyChanged("ResubmitDocumentCount");
            }
            catch (Exception ex)
            {
            }
            finally
            {
                isFileSelected = false;
            }
        }

        /// <summary>
        /// Starts SaveDocument in silent mode on a factory task and does not await it. Silent mode
        /// turns no loading indicator on and shows no alert. The outcome is visible only through
        /// the attachment's IsUploaded and IsUploadInProgress flags.
        /// </summary>
        void silentUpload(AttachmentViewModel attachment)
        {
            var t = Task.Factory.StartNew(async () =>
            {
                return await SaveDocument(attachment, true);
            });
        }

        public RelayCommand ScanCompayRegistationCommand { private set; get; }

        /// <summary>
        /// Camera path for the company registration section. It uses the same guards as the pick
        /// handler, then takes a photo under a generated name and adds it locally. Unlike the pick
        /// handler, it creates the list when null and passes null bytes, so the upload relies on
        /// the saved photo path rather than in-memory data.
        /// </summary>
        RelayCommand CreateScanCompayRegistationCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (isFileSelected)
                    {
                        return;
                    }
                    if (CompanyRegDocs != null && CompanyRegDocs.Any())
                    {
                        return;
                    }
                    if (CompanyRegDocs == null)
                    {
                        CompanyRegDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    // The name comes from the category's template in DocNamesHelper.Values, filled
                    // with the next index and the JPEG extension. With an empty list the index is
                    // 0 + 1 = 1.
                    string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.COMAPNYREGISTRATION], CompanyRegDocs?.Count + 1, DocNamesHelper.JPEGExtension);
                    var scannedImageLocation = await Selfcare.PCL.Helpers.DocumentHelper.TakePhotoUsingCamera(fileName);
                    if (scannedImageLocation != null)
                    {
                        isFileSelected = true;
                        FileFormat docFormat;
                        // The album path is used for format detection when the camera result has
                        // one; otherwise the stored path is used.
                        docFormat = DocNamesHelper.GetFileFormat(scannedImageLocation.AlbumPath ?? scannedImageLocation.Path);
                        // The attachment keeps the camera's Path as its file path, even when the
                        // format was read from the album path.
                        var doc = new AttachmentViewModel(fileName, docFormat, scannedImageLocation.Path, DocCategoryType.COMAPNYREGISTRATION, null);
                        AddLocalAttachment(CompanyRegDocs, doc);
                        IsCompanyRegistrationDocumentVisible = true;
                        CompanyRegistrationDocType = (int)docFormat;
                        RaisePropertyChanged("CompanyRegDocs");
                    }
                    fileName = null;
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    isFileSelected = false;
                }
            });
        }
        #endregion


        #region Chamber Of Commerce

        public RelayCommand UploadChamberCommerceCommand { private set; get; }

        /// <summary>
        /// Chamber of commerce pick handler, with the same flow and guards as the company
        /// registration one. It also creates the list when null before adding.
        /// </summary>
        async void CreateUploadChamberCommerceCommand(bool isPDF)
        {
            try
            {
                if (isFileSelected)
                {
                    return;
                }
                if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
                {
                    return;
                }
                Selfcare.PCL.Helpers.DocumentHelper.PhotoFile photo = null;

                if (isPDF)
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickPDFile();
                }
                else
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickFileFromDevice();
                }

                if (photo == null)
                {
                    return;
                }
                if (photo.IsSizeMoreThanTheLimit)
                {
                    ShowMaximumSizeAlert();
                    return;
                }
                isFileSelected = true;
                // Created here because the add helper works on the collection instance it is
                // given.
                if (ChamberOfCommerceDocs == null)
                {
                    ChamberOfCommerceDocs = new FastObservableCollection<AttachmentViewModel>();
                }
                FileFormat docFormat;
                docFormat = DocNamesHelper.GetFileFormat(isPDF ? photo.FileName : photo.FilePath);
                var doc = new AttachmentViewModel(photo.FileName, docFormat, photo.FilePath, DocCategoryType.CHAMBEROFCOMMERCE, photo.Data);
                AddLocalAttachment(ChamberOfCommerceDocs, doc);
                IsCommerceCertificateDocumentVisible = true;
                ChamberCommerceCertificateDocType = (int) docFormat;
                RaisePropertyChanged("ChamberOfCommerceDocs");
                RaisePropertyChanged("ResubmitDocumentCount");
            }
            catch (Exception ex)
            {
            }
            finally
            {
                isFileSelected = false;
            }
        }

        public RelayCommand ScanChamberCommerceCommand { private set; get; }

        /// <summary>
        /// Camera path for the chamber of commerce section, following the same steps as the company
        /// registration scan handler.
        /// </summary>
        RelayCommand CreateScanChamberCommerceCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (isFileSelected)
                    {
                        return;
                    }
                    if (ChamberOfCommerceDocs != null && ChamberOfCommerceDocs.Any())
                    {
                        return;
                    }
                    if (ChamberOfCommerceDocs == null)
                    {
                        ChamberOfCommerceDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    // Named from the chamber of commerce template, with index 1 for the first
                    // photo.
                    string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.CHAMBEROFCOMMERCE], ChamberOfCommerceDocs?.Count + 1, DocNamesHelper.JPEGExtension);
                    var scannedImageLocation = await Selfcare.PCL.Helpers.DocumentHelper.TakePhotoUsingCamera(fileName);
                    if (scannedImageLocation != null)
                    {
                        isFileSelected = true;
                        FileFormat docFormat;
                        docFormat = DocNamesHelper.GetFileFormat(scannedImageLocation.AlbumPath ?? scannedImageLocation.Path);
                        var doc = new AttachmentViewModel(fileName, docFormat, scannedImageLocation.Path, DocCategoryType.CHAMBEROFCOMMERCE, null);
                        AddLocalAttachment(ChamberOfCommerceDocs, doc);
                        IsCommerceCertificateDocumentVisible = true;
                        ChamberCommerceCertificateDocType = (int)docFormat;
                        RaisePropertyChanged("ChamberOfCommerceDocs");
                    }
                    fileName = null;
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    isFileSelected = false;
                }
            });
        }
        #endregion

        #region Muncipality Permit

        public RelayCommand UploadMunicipalityPermitCommand { private set; get; }

        /// <summary>
        /// Municipality permit pick handler. It matches the chamber of commerce one apart from the
        /// list, category, visibility flag and DocType property it updates.
        /// </summary>
        async void CreateUploadMunicipalityPermitCommand(bool isPDF)
        {
            try
            {
                if (isFileSelected)
                {
                    return;
                }
                if (MunicipalityDocs != null && MunicipalityDocs.Any())
                {
                    return;
                }
                Selfcare.PCL.Helpers.DocumentHelper.PhotoFile photo = null;

                if (isPDF)
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickPDFile();
                }
                else
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickFileFromDevice();
                }

                if (photo == null)
                {
                    return;
                }
                if (photo.IsSizeMoreThanTheLimit)
                {
                    ShowMaximumSizeAlert();
                    return;
                }
                isFileSelected = true;
                if (MunicipalityDocs == null)
                {
                    MunicipalityDocs = new FastObservableCollection<AttachmentViewModel>();
                }
                FileFormat docFormat;
                docFormat = DocNamesHelper.GetFileFormat(isPDF ? photo.FileName : photo.FilePath);
                var doc = new AttachmentViewModel(photo.FileName, docFormat, photo.FilePath, DocCategoryType.MUNICIPALITY, photo.Data);
                AddLocalAttachment(MunicipalityDocs, doc);
                IsMunicipalityCertificateDocumentVisible = true;
                MinicipalityPermitDocType = (int) docFormat;
                RaisePropertyChanged("MunicipalityDocs");
                RaisePropertyChanged("ResubmitDocumentCount");
            }
            catch (Exception ex)
            {

            }
            finally
            {
                isFileSelected = false;
            }
        }

        public RelayCommand ScanMunicipalityPermitCommand { private set; get; }

        /// <summary>
        /// Camera path for the municipality permit section, following the same steps as the other
        /// scan handlers.
        /// </summary>
        RelayCommand CreateScanMunicipalityPermitCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (isFileSelected)
                    {
                        return;
                    }
                    if (MunicipalityDocs != null && MunicipalityDocs.Any())
                    {
                        return;
                    }
                    if (MunicipalityDocs == null)
                    {
                        MunicipalityDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.MUNICIPALITY], MunicipalityDocs?.Count + 1, DocNamesHelper.JPEGExtension);
                    var scannedImageLocation = await Selfcare.PCL.Helpers.DocumentHelper.TakePhotoUsingCamera(fileName);
                    if (scannedImageLocation != null)
                    {
                        isFileSelected = true;
                        FileFormat docFormat;
                        docFormat = DocNamesHelper.GetFileFormat(scannedImageLocation.AlbumPath ?? scannedImageLocation.Path);
                        var doc = new AttachmentViewModel(fileName, docFormat, scannedImageLocation.Path, DocCategoryType.MUNICIPALITY, null);
                        AddLocalAttachment(MunicipalityDocs, doc);
                        IsMunicipalityCertificateDocumentVisible = true;
                        MinicipalityPermitDocType = (int)docFormat;
                        RaisePropertyChanged("MunicipalityDocs");
                    }
                    fileName = null;
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    isFileSelected = false;
                }
            });
        }
        #endregion

        #region ID Copy

        public RelayCommand UploadIDCopyOfContactPersonCommand { private set; get; }

        /// <summary>
        /// ID copy pick handler, the only section that accepts two documents, so the guard refuses
        /// only at exactly two. Example: with one ID copy present, a second pick is accepted and
        /// the list grows to two. After that, both the dialog and this handler refuse.
        /// </summary>
        async void CreateUploadIDCopyOfContactPersonCommand(bool isPDF)
        {
            try
            {
                if (isFileSelected)
                {
                    return;
                }
                if (IdCopyDocs != null && IdCopyDocs.Count == 2)
                {
                    return;
                }
                Selfcare.PCL.Helpers.DocumentHelper.PhotoFile photo = null;

                if (isPDF)
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickPDFile();
                }
                else
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickFileFromDevice();
                }

                if (photo == null)
                {
                    return;
                }
                if (photo.IsSizeMoreThanTheLimit)
                {
                    ShowMaximumSizeAlert();
                    return;
                }
                if (photo != null)
                {
                    isFileSelected = true;
                    if (IdCopyDocs == null)
                    {
                        IdCopyDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    FileFormat docFormat;
                    docFormat = DocNamesHelper.GetFileFormat(isPDF ? photo.FileName : photo.FilePath);

                    var doc = new AttachmentViewModel(photo.FileName, docFormat, photo.FilePath, DocCategoryType.IDCOPY, photo.Data);
                    AddLocalAttachment(IdCopyDocs, doc);
                    IsIDCopyOfContactPersonDocumentVisible = true;
                    // Overwritten by each pick, so with two ID copies it holds the later one's
                    // format.
                    IDcopyOfContactPersonDocType = (int) docFormat;
                    RaisePropertyChanged("IdCopyDocs");
                    RaisePropertyChanged("ResubmitDocumentCount");
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                isFileSelected = false;
            }
        }

        public RelayCommand ScanIDCopyOfContactPersonCommand { private set; get; }

        RelayCommand CreateScanIDCopyOfContactPersonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (isFileSelected)
                    {
                        return;
                    }
                    if (IdCopyDocs != null && IdCopyDocs.Count == 2)
                    {
                        return;
                    }
                    if (IdCopyDocs == null)
                    {
                        IdCopyDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    // The index is the current count plus one, so the first and second photos get
                    // indices 1 and 2 from the same template.
                    string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.IDCOPY], IdCopyDocs?.Count + 1, DocNamesHelper.JPEGExtension);
                    var scannedImageLocation = await Selfcare.PCL.Helpers.DocumentHelper.TakePhotoUsingCamera(fileName);
                    if (scannedImageLocation != null)
                    {
                        isFileSelected = true;
                        FileFormat docFormat;
                        docFormat = DocNamesHelper.GetFileFormat(scannedImageLocation.AlbumPath ?? scannedImageLocation.Path);
                        var doc = new AttachmentViewModel(fileName, docFormat, scannedImageLocation.Path, DocCategoryType.IDCOPY, null);
                        AddLocalAttachment(IdCopyDocs, doc);
                        IsIDCopyOfContactPersonDocumentVisible = true;
                        IDcopyOfContactPersonDocType = (int)docFormat;
                        RaisePropertyChanged("IdCopyDocs");
                    }
                    fileName = null;
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    isFileSelected = false;
                }
            });
        }

        #endregion

        #region Authorised Signatory

        public RelayCommand UploadAuthSignCommand { private set; get; }

        /// <summary>
        /// Authorised signatory pick handler, with the same flow as the single-document sections
        /// above.
        /// </summary>
        async void CreateUploadAuthSignCommand(bool isPDF)
        {
            try
            {
                if (isFileSelected)
                {
                    return;
                }
                if (AuthSignDocs != null && AuthSignDocs.Any())
                {
                    return;
                }
                Selfcare.PCL.Helpers.DocumentHelper.PhotoFile photo = null;

                if (isPDF)
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickPDFile();
                }
                else
                {
                    photo = await Selfcare.PCL.Helpers.DocumentHelper.PickFileFromDevice();
                }

                if (photo == null)
                {
                    return;
                }
                if (photo.IsSizeMoreThanTheLimit)
                {
                    ShowMaximumSizeAlert();
                    return;
                }
                if (photo != null)
                {
                    isFileSelected = true;
                    if (AuthSignDocs == null)
                    {
                        AuthSignDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    FileFormat docFormat;
                    docFormat = DocNamesHelper.GetFileFormat(isPDF ? photo.FileName : photo.FilePath);
                    var doc = new AttachmentViewModel(photo.FileName, docFormat, photo.FilePath, DocCategoryType.AUTHSIGN, photo.Data);
                    AddLocalAttachment(AuthSignDocs, doc);
                    IsAuthSignDocumentVisible = true;
                    AuthTypeDocType = (int)docFormat;
                    RaisePropertyChanged("AuthSignDocs");
                    RaisePropertyChanged("ResubmitDocumentCount");
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                isFileSelected = false;
            }
        }

        public RelayCommand ScanAuthSignCommand { private set; get; }

        /// <summary>
        /// Camera path for the authorised signatory section, following the same steps as the other
        /// scan handlers.
        /// </summary>
        RelayCommand CreateScanAuthSignCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (isFileSelected)
                    {
                        return;
                    }
                    if (AuthSignDocs != null && AuthSignDocs.Any())
                    {
                        return;
                    }
                    if (AuthSignDocs == null)
                    {
                        AuthSignDocs = new FastObservableCollection<AttachmentViewModel>();
                    }
                    string fileName = string.Format(DocNamesHelper.Values[DocCategoryType.AUTHSIGN], AuthSignDocs?.Count + 1, DocNamesHelper.JPEGExtension);
                    var scannedImageLocation = await Selfcare.PCL.Helpers.DocumentHelper.TakePhotoUsingCamera(fileName);
                    if (scannedImageLocation != null)
                    {
                        isFileSelected = true;
                        FileFormat docFormat;
                        docFormat = DocNamesHelper.GetFileFormat(scannedImageLocation.AlbumPath ?? scannedImageLocation.Path);
                        var doc = new AttachmentViewModel(fileName, docFormat, scannedImageLocation.Path, DocCategoryType.AUTHSIGN, null);
                        AddLocalAttachment(AuthSignDocs, doc);
                        IsAuthSignDocumentVisible = true;
                        AuthTypeDocType = (int)docFormat;
                        RaisePropertyChanged("AuthSignDocs");
                    }
                    fileName = null;
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    isFileSelected = false;
                }
            });
        }
        #endregion
        #endregion

        #region Service Call
        /// <summary>
        /// Uploads one attachment and returns whether the server accepted it. An already uploaded
        /// entry returns true at once, and one already uploading returns false at once, so
        /// overlapping calls do not send it twice. It makes at most two attempts. An attempt counts
        /// as a success only when the response carries a non-empty UserId, which also sets
        /// IsUploaded. Errors show an alert unless silent, and finally always clears the loading
        /// and in-progress flags.
        /// </summary>
        async Task<bool> SaveDocument(AttachmentViewModel doc, bool silentUpload = false)
        {
            if (doc.IsUploaded)
            {
                return true;
            }
            if (doc.IsUploadInProgress)
            {
                return false;
            }
            DocUploadModel document = new DocUploadModel();
            var status = false;
            try
            {
                if (!silentUpload)
                {
                    // Silent uploads leave the loading indicator off when they start.
                    IsLoading = true;
                }
                document.DocumentsModel = new DocumentsModel();
                // Attempt counter. Only calls that reach the service decrement it, and success or
                // empty data sets it to zero to leave the loop. Example: a null first response
                // gives times 1 and a retry; a null second response gives times 0 and a false
                // result.
                int times = 2;
                do
                {
                    // Set inside the loop before encoding, so isUploadInProgress sees this entry
                    // as busy for every attempt, including the retry.
                    doc.IsUploadInProgress = true;
                    if (doc.Format != FileFormat.PDF)
                    {
                        // Non-PDF files are re-read from FilePath and reduced by the registered
                        // IImageCompressor with fixed arguments on every attempt. FileData is not
                        // used for these formats.
                        document.DocumentsModel.Data = SimpleIoc.Default.GetInstance<IImageCompressor>().GetReducedImage(doc.FilePath, 600000, 600, 800);
                    }
                    else
                    {
                        // PDFs are sent as the base64 of the bytes captured at pick time. A null
                        // FileData throws here and lands in the general catch, leaving the entry
                        // not uploaded.
                        document.DocumentsModel.Data = Convert.ToBase64String(doc.FileData);
                    }
                    
                    // Empty encoded data ends the loop without calling the service and leaves
                    // status false.
                    if (document.DocumentsModel.Data.Length > 0)
                    {
                        // The category's enum value and the format's name are sent as separate
                        // arguments alongside the file name.
                        var companyStatus = await B2BServiceManager.SaveDocument(document, doc.FileName, (int)doc.DocCategoryType, doc.Format.ToString());
                        times--;
                        if (companyStatus != null && !string.IsNullOrEmpty(companyStatus.UserId))
                        {
                            times = 0;
                            status = true;
                            doc.IsUploaded = true;
                        }
                    }
                    else
                    {
                        times = 0;
                        status = false;
                        doc.IsUploaded = false;
                    }
                } while (!status && times != 0);

                // Cleared here and again in finally, so silent calls, which never set it, also end
                // with it cleared.
                IsLoading = false;
            }
            catch (RequestError ex)
            {
                // A RequestError's own message is shown as is, while other exceptions get the
                // generic text. Silent mode suppresses both alerts, and status stays false in
                // either case.
                if (!silentUpload)
                {
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
                }
            }
            catch (Exception ex)
            {
                if (!silentUpload)
                {
                    djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                }
            }
            finally
            {
                IsLoading = false;
                doc.IsUploadInProgress = false;
            }
            return status;
        }

        /// <summary>
        /// First submission. It succeeds only when the response has a non-empty OrderId, which is
        /// stored on the login manager for later resubmits. Failures show an alert and return
        /// false, so Submit keeps the user on this screen.
        /// </summary>
        async Task<bool> SubmitCompanyRegistration()
        {
            var status = false;
            try
            {
                IsLoading = true;
                var companyStatus = await B2BServiceManager.SubmitCompanyRegistration();
                IsLoading = false;
                if (companyStatus != null && !string.IsNullOrEmpty(companyStatus.OrderId))
                {
                    _loginManager.CAS_REGISTRATION_ORDERID = companyStatus.OrderId;
                    status = true;
                }
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return status;
        }

        /// <summary>
        /// Asks the server to remove the attachment and shows an alert on error. The returned
        /// status stays false on every path, and the remove command does not read it.
        /// </summary>
        async Task<bool> RemoveAttachment(AttachmentViewModel attachment)
        {
            var status = false;
            try
            {
                IsLoading = true;
                await B2BServiceManager.RemoveAttachment(attachment);
                IsLoading = false;
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return status;
        }
        /// <summary>
        /// Resubmission. It sends the stored order id and CRN number, then replaces the stored
        /// order id with the one returned. Any exception, including one from a response with no
        /// usable result, reaches the general handler and shows the generic error.
        /// </summary>
        async Task<bool> ReSubmitCompanyRegistration()
        {
            var status = false;
            try
            {
                IsLoading = true;
                var companyStatus = await B2BServiceManager.ReSubmitCompanyRegistration(_loginManager.CAS_REGISTRATION_ORDERID, _loginManager.CRNNumber);
                _loginManager.CAS_REGISTRATION_ORDERID = companyStatus.OrderId;
                IsLoading = false;
                status = true;
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return status;
        }

        /// <summary>
        /// Replaces all five lists with what the server has stored. Each server entry is marked as
        /// uploaded, has no local path and no bytes, so a later save skips it. If the request fails
        /// the lists are left as they were and an alert is shown.
        /// </summary>
        async Task GetSubmittedDocuments()
        {
            try
            {
                IsLoading = true;

                var docs = await B2BServiceManager.GetSubmittedDocuments();
                // New collections are assigned through the setters, so bindings receive new
                // instances and IsSubmitButtonEnabled is raised for each. Local entries not yet
                // stored on the server are dropped at this point.
                CompanyRegDocs = new FastObservableCollection<AttachmentViewModel>();
                ChamberOfCommerceDocs = new FastObservableCollection<AttachmentViewModel>();
                MunicipalityDocs = new FastObservableCollection<AttachmentViewModel>();
                IdCopyDocs = new FastObservableCollection<AttachmentViewModel>();
                AuthSignDocs = new FastObservableCollection<AttachmentViewModel>();
                // JPEG is only the starting value; each server entry's format is recomputed from
                // its name.
                FileFormat format = FileFormat.JPEG;
                if (docs != null && docs.SavedDocInfoList != null)
                {
                    foreach (var doc in docs.SavedDocInfoList)
                    {
                        format = DocNamesHelper.GetFileFormat(doc.Name);

                        if(doc.Type == DocEnum.CRNDocument)
                        {
                            IsCompanyRegistrationDocumentVisible = true;
                            // Server entries get an empty path, null bytes, index 1 and the
                            // uploaded flag, so SaveDocument returns true for them without sending
                            // anything. Several stored entries of one type are all added to the
                            // same list.
                            AttachmentViewModel catalog = new AttachmentViewModel(doc.Name, format, string.Empty, DocCategoryType.COMAPNYREGISTRATION, null, 1, true);
                            CompanyRegDocs.AddItemSafely(catalog);
                            RaisePropertyChanged("CompanyRegDocs");
                        }
                        else if (doc.Type == DocEnum.CommerceCertificate)
                        {
                            IsCommerceCertificateDocumentVisible = true;
                            AttachmentViewModel catalog = new AttachmentViewModel(doc.Name, format, string.Empty, DocCategoryType.CHAMBEROFCOMMERCE, null, 1, true);
                            ChamberOfCommerceDocs.AddItemSafely(catalog);
                            RaisePropertyChanged("ChamberOfCommerceDocs");
                        }
                        else if (doc.Type == DocEnum.MunicipalityPermit)
                        {
                            IsMunicipalityCertificateDocumentVisible = true;
                            AttachmentViewModel catalog = new AttachmentViewModel(doc.Name, format, string.Empty, DocCategoryType.MUNICIPALITY, null, 1, true);
                            MunicipalityDocs.AddItemSafely(catalog);
                            RaisePropertyChanged("MunicipalityDocs");
                        }
                        else if (doc.Type == DocEnum.IdCopyDocument)
                        {
                            IsIDCopyOfContactPersonDocumentVisible = true;
                            // ID copies are numbered by position, so two stored copies get indices
                            // 1 and 2, while the other sections always use 1.
                            AttachmentViewModel catalog = new AttachmentViewModel(doc.Name, format, string.Empty, DocCategoryType.IDCOPY, null, IdCopyDocs.Count + 1, true);
                            IdCopyDocs.AddItemSafely(catalog);
                            RaisePropertyChanged("IdCopyDocs");
                        }
                        else if (doc.Type == DocEnum.AuthorisedSignatory)
                        {
                            IsAuthSignDocumentVisible = true;
                            AttachmentViewModel catalog = new AttachmentViewModel(doc.Name, format, string.Empty, DocCategoryType.AUTHSIGN, null, 1, true);
                            AuthSignDocs.AddItemSafely(catalog);
                            RaisePropertyChanged("AuthSignDocs");
                        }
                    }
                }
                IsLoading = false;
                // Raised once after filling, because adding items does not pass through the list
                // setters that raise it.
                RaisePropertyChanged(() => IsSubmitButtonEnabled);
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception ex)
            {
                IsLoading = false;
                djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
        }
        #endregion
    }
}
