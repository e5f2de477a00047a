/*
 * Shows a bill's pages as a list of images and lets the user request the bill as a file.
 * DataAccessAsync downloads the page images once, using ImageFileName and BillHistory, which must
 * be set before loading. It then fills CollectionImages and NumberOfPages, which in turn drives
 * the pager flag. GetDownloadBillCopy fetches the bill copy and publishes any result on the
 * DownloadBillCopySuccess key. The email command does not call it; it only sends on the
 * GetDownloadBillCopy key.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using System;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASInvoicesDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Protected Properties
        private FastObservableCollection<string> _collectionImages;
        /// <summary>
        /// Guards DataAccessAsync so the images are requested once per instance; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool _isBillAlreadyDownloaded;
        private int _numberOfPages;
        private bool _isToShowPagerIndicator;
        private string _inBoxIconName;
        private string _imageFileName;
        private Matrixx20BillsHistoryResponse _billHistory;
        #endregion
        #region Public Properties
        public FastObservableCollection<string> CollectionImages
        {
            get { return _collectionImages; }
            set { Set(() => CollectionImages, ref _collectionImages, value); }
        }

        public bool IsBillAlreadyDownloaded
        {
            get { return _isBillAlreadyDownloaded; }
            set { Set(() => IsBillAlreadyDownloaded, ref _isBillAlreadyDownloaded, value); }
        }

        /// <summary>
        /// Each assignment also recomputes IsToShowPagerIndicator: 0 or 1 page hides the pager, and
        /// 2 or more shows it.
        /// </summary>
        public int NumberOfPages
        {
            get { return _numberOfPages; }
            set
            {
                Set(() => NumberOfPages, ref _numberOfPages, value);
                IsToShowPagerIndicator = _numberOfPages > 1;
            }
        }

        public bool IsToShowPagerIndicator
        {
            get { return _isToShowPagerIndicator; }
            set { Set(() => IsToShowPagerIndicator, ref _isToShowPagerIndicator, value); }
        }

        public string InBoxIconName
        {
            get { return _inBoxIconName; }
            set { Set(() => InBoxIconName, ref _inBoxIconName, value); }
        }

        public string ImageFileName
        {
            get { return _imageFileName; }
            set { Set(() => ImageFileName, ref _imageFileName, value); }
        }

        public Matrixx20BillsHistoryResponse BillHistory
        {
            get { return _billHistory; }
            set { Set(() => BillHistory, ref _billHistory, value); }
        }

        #endregion

        /// <summary>
        /// The same resolution and image format are sent with every page-image request.
        /// </summary>
        private readonly int defaultDpi = 144;
        private readonly string defaultImageFormat = "png";

        public ASInvoicesDetailsViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            InBoxIconName = PclImages.Share_Icon;
            IsBillAlreadyDownloaded = false;
            CollectionImages = new FastObservableCollection<string>();
            EmailIconClickCommand = CreateEmailIconClickCommand();
        }

        /// <summary>
        /// The title does not depend on the download, so it is set before the base load is awaited.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            LoadLabels();
            await base.LoadDataAsync();
            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {
            try
            {
                // Once a download has completed, later calls skip the request entirely, even if
                // that download returned no images.
                if (!IsBillAlreadyDownloaded)
                {
                    IsLoading = true;
                    // The old pages are cleared before the request, so the list stays empty while
                    // it runs.
                    CollectionImages.ClearAll();

                    var result = await Matrixx20BillingManager.Matrixx20DownloadBillImagesCopy(new Matrixx20BillImagesCopyRequest()
                    {
                        BillFileName = ImageFileName,
                        Dpi = defaultDpi,
                        ImageFormat = defaultImageFormat,
                        InvoiceNumber = BillHistory.InvoiceNum,
                        AccountNumber = BillHistory.AccountNum
                    });

                    // A failure shows a retry message but does not stop the method. Any non-null
                    // Result is still applied and the flag below is still set, so a failed
                    // download is not repeated by a later call.
                    if (!result.HasSuccess)
                    {
                        ShowRetryMessage(result.ErrorMessage);
                    }

                    if (result.Result != null)
                    {
                        CollectionImages.Reset(result.Result);
                    }

                    // Counted after the reset, for example 3 images give 3 pages and show the
                    // pager, while a null Result leaves 0 pages.
                    NumberOfPages = CollectionImages.Count;
                    IsLoading = false;
                    IsBillAlreadyDownloaded = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.InvoicesDetailsTitle;
        }

        /// <summary>
        /// Reads BillHistory.AccountNum, so BillHistory must be non-null. A failure shows a retry
        /// message, only a non-null Result is published, and IsLoading is cleared once the awaited
        /// call returns.
        /// </summary>
        public async Task GetDownloadBillCopy()
        {
            IsLoading = true;

            Matrixx20Response<string> result = await Matrixx20BillingManager.Matrixx20DownloadBillCopy(new Matrixx20BillCopyRequest()
            {
                BillFileName = ImageFileName,
                AccountNumber = BillHistory.AccountNum
            });

            if (!result.HasSuccess)
            {
                ShowRetryMessage(result.ErrorMessage);
            }

            if (result.Result != null)
            {
                Messenger.Default.Send(result.Result, InvoicesDetailsMessengerKeys.DownloadBillCopySuccess);
            }

            IsLoading = false;
        }

        #region Commands

        // EmailIconClickCommand
        public RelayCommand EmailIconClickCommand { get; private set; }

        private RelayCommand CreateEmailIconClickCommand()
        {
            // Sends a fixed string on the GetDownloadBillCopy key and sets IsLoading without
            // clearing it here.
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Messenger.Default.Send("called", InvoicesDetailsMessengerKeys.GetDownloadBillCopy);
            });
        }
        #endregion

        /// <summary>
        /// Messenger tokens used by this view model; a sender and its receiver must use the same
        /// constant for a message to arrive.
        /// </summary>
        public static class InvoicesDetailsMessengerKeys
        {
            public const string GetDownloadBillCopy = "GetDownloadBillCopy";
            public const string DownloadBillCopySuccess = "DownloadBillCopySuccess";
        }
    }
}
