/*
 * Backs a form for raising a trouble ticket against an order. The caller sets OrderNumber and
 * FailedMSISNDs, the user types a reason and may pick one attachment, and the submit command sends
 * all of these to OrderServiceManager.CreateTroubleTicket. LoadDataAsync loads the localized
 * labels and clears the reason and the attachment list, so nothing typed or picked earlier is kept
 * when the screen loads again. Submission reads only the first attachment. When the picker gave no
 * bytes, it compresses the image from its file path on the main thread. IsBusy stops a second
 * submit from starting, and a separate flag stops a second picker from opening.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.Models;
using Selfcare.PCL.ViewModels.B2B;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B.Order
{
    public class RaiseTicketAlertViewModel : B2BBaseNavigationViewModel
    {
        #region Constructor

        public RaiseTicketAlertViewModel()
        {
            // The collection is created here because LoadDataAsync and the clear command call
            // AttachmentDocs.Clear() without a null check.
            AttachmentDocs = new FastObservableCollection<AttachmentViewModel>();

            SelectAttachmentCommand = CreateSelectAttachmentCommand();

            ClearAttachmentCommand = CreateClearAttachmentCommand();

            SubmitButtonCommand = CreateSubmitButtonCommand();

            RaiseTicketCallBackCommand = CreateRaiseTicketCallBackCommand();
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Only the reason and the attachments are reset here; OrderNumber and FailedMSISNDs keep
        /// whatever the caller last assigned.
        /// </summary>
        public override Task LoadDataAsync()
        {
            LoadLabels();

            AttachmentDocs.Clear();

            ReasonText = string.Empty;

            return base.LoadDataAsync();
        }

        /// <summary>
        /// Each label is read from the current language in _languageManager, so calling this again
        /// picks up a language change.
        /// </summary>
        void LoadLabels()
        {
            SubmitButtonLabel = _languageManager.Language.BtnLabel.SubmitTicket;
            AttachmentScreenshotTextLabel = _languageManager.Language.Label.AttachmentScreenshot;
            ReasonTextLabel = _languageManager.Language.Label.EnterReason;
            RaiseATicketTextLabel = _languageManager.Language.Title.RaiseATicket;
        }

        #endregion Method

        #region Properties

        string _orderNumber;
        public string OrderNumber
        {
            get => _orderNumber;
            set => Set(() => OrderNumber, ref _orderNumber, value);
        }

        /// <summary>
        /// This list is passed unchanged to CreateTroubleTicket; nothing in this class assigns it.
        /// </summary>
        List<string> _failedMSISNDs;
        public List<string> FailedMSISNDs
        {
            get => _failedMSISNDs;
            set => Set(() => FailedMSISNDs, ref _failedMSISNDs, value);
        }

        FastObservableCollection<AttachmentViewModel> _attachmentDocs;
        public FastObservableCollection<AttachmentViewModel> AttachmentDocs
        {
            get
            {
                return _attachmentDocs;
            }
            set
            {
                Set(() => AttachmentDocs, ref _attachmentDocs, value);
            }
        }

        bool _isDocumentsVisible;
        public bool IsDocumentsVisible
        {
            get
            {
                return _isDocumentsVisible;
            }
            set
            {
                Set(() => IsDocumentsVisible, ref _isDocumentsVisible, value);
            }
        }

        string _submitButtonLabel;
        public string SubmitButtonLabel
        {
            get
            {
                return _submitButtonLabel;
            }
            set
            {
                Set(() => SubmitButtonLabel, ref _submitButtonLabel, value);
            }
        }

        string _attachmentScreenshotTextLabel;
        public string AttachmentScreenshotTextLabel
        {
            get
            {
                return _attachmentScreenshotTextLabel;
            }
            set
            {
                Set(() => AttachmentScreenshotTextLabel, ref _attachmentScreenshotTextLabel, value);
            }
        }

        string _reasonTextLabel;
        public string ReasonTextLabel
        {
            get
            {
                return _reasonTextLabel;
            }
            set
            {
                Set(() => ReasonTextLabel, ref _reasonTextLabel, value);
            }
        }

        string _raiseATicketTextLabel;
        public string RaiseATicketTextLabel
        {
            get
            {
                return _raiseATicketTextLabel;
            }
            set
            {
                Set(() => RaiseATicketTextLabel, ref _raiseATicketTextLabel, value);
            }
        }

        string _reasonText;
        public string ReasonText
        {
            get
            {
                return _reasonText;
            }
            set { Set(() => ReasonText, ref _reasonText, value); }
        }

        #endregion Properties

        #region Commands

        public RelayCommand SubmitButtonCommand { get; private set; }

        /// <summary>
        /// Returning early while IsBusy is set means a double tap sends one request, not two.
        /// </summary>
        RelayCommand CreateSubmitButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                    return;
                try
                {
                    IsBusy = true;
                    IsLoading = true;

                    // Only the first attachment is ever sent; the picker keeps at most one.
                    var file = AttachmentDocs?.FirstOrDefault();

                    byte[] docData = null;

                    if (file != null)
                    {
                        var data = file.FileData;

                        // FileData is null when the picker returned only a path. If the path is
                        // also blank, docData stays null and the ticket goes out without an
                        // attachment.
                        if (data == null)
                        {
                            if (!string.IsNullOrWhiteSpace(file?.FilePath))
                            {
                                // Awaiting StartNew only waits until the main-thread call is
                                // queued, not until it finishes. Awaiting compressed.Task is what
                                // waits for the bytes, and it rethrows any compressor exception
                                // into the catch blocks below.
                                var compressed = new TaskCompletionSource<bool>();
                                await Task.Factory.StartNew(() =>
                                {
                                    RunOnMainThread(() =>
                                    {
                                        try
                                        {
                                        data = SimpleIoc.Default.GetInstance<IImageCompressor>().GetReducedImageAsByte(file.FilePath, 100000, 800, 600);
                                            compressed.SetResult(true);
                                        }
                                        catch (Exception ex)
                                        {
                                            compressed.SetException(ex);
                                        }
                                    });

                                });
                                await compressed.Task;
                            }
                        }

                        docData = data;
                    }

                    // A RequestError thrown here shows its own message, and any other exception
                    // shows the generic error.
                    CreateTroubleTicketResponseModel response = await OrderServiceManager.CreateTroubleTicket(
                        OrderNumber, ReasonText, FailedMSISNDs, docData);

                    // Success is judged only by a non-blank ticketId. A null response throws
                    // inside the try and ends in the generic error message.
                    if (!string.IsNullOrWhiteSpace(response.ticketId))
                    {
                        // The ticket ID fills the placeholder in the localized success text, and
                        // RaiseTicketCallBackCommand is passed along with the message.
                        ShowSuccessMessage(string.Format(_languageManager.Language.Msg.TicketRaisedSuccessMessage, response.ticketId), RaiseTicketCallBackCommand);
                    }
                    else
                    {
                        ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong, null);
                    }
                }
                catch (RequestError ex)
                {
                    ErrorShowWarningMessage(ex.Message, null);
                }
                catch (Exception)
                {
                    ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong, null);
                }
                finally
                {
                    // Both flags are cleared on success and on failure, so the submit button
                    // becomes usable again.
                    IsBusy = false;
                    IsLoading = false;
                }
            });
        }

        public RelayCommand RaiseTicketCallBackCommand { get; private set; }

        RelayCommand CreateRaiseTicketCallBackCommand()
        {
            return new RelayCommand(() =>
            {
            });
        }

        public RelayCommand ClearAttachmentCommand { get; private set; }

        /// <summary>
        /// AttachmentDocs.Clear() is followed by an explicit change notification so bindings on the
        /// property itself refresh. The documents area is then hidden.
        /// </summary>
        RelayCommand CreateClearAttachmentCommand()
        {
            return new RelayCommand(() =>
            {
                AttachmentDocs.Clear();
                RaisePropertyChanged(() => AttachmentDocs);
                IsDocumentsVisible = false;
            });
        }

        /// <summary>
        /// Set only while a pick is in progress, so a second tap cannot open a second picker.
        /// </summary>
        bool isFileSelected = false;
        public RelayCommand SelectAttachmentCommand { get; private set; }

        RelayCommand CreateSelectAttachmentCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {

                    if (isFileSelected)
                    {
                        return;
                    }

                    DocumentHelper.PhotoFile photoFile = null;

                    photoFile = await DocumentHelper.PickFileFromDevice();

                    // A null result means nothing was picked; returning keeps any existing
                    // attachment.
                    if (photoFile == null)
                    {
                        return;
                    }

                    isFileSelected = true;
                    // A new collection replaces the old one, so a second pick swaps the attachment
                    // rather than adding to it.
                    AttachmentDocs = new FastObservableCollection<AttachmentViewModel>();

                    FileFormat docFileFormat = DocNamesHelper.GetFileFormat(photoFile.FileName);

                    // photoFile.Data may be null. Submit then falls back to compressing the file
                    // at FilePath.
                    AttachmentViewModel doc = new AttachmentViewModel(photoFile.FileName, docFileFormat, photoFile.FilePath, DocCategoryType.ATTACHMENT, photoFile.Data);
                    IsDocumentsVisible = true;

                    AttachmentDocs.AddItemSafely(doc);
                    RaisePropertyChanged(() => AttachmentDocs);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs after a pick, a cancel or a silently swallowed error, so the picker can
                    // always be opened again.
                    isFileSelected = false;
                }
            });
        }

        #endregion Commands
    }
}
