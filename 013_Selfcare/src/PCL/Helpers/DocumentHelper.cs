/*
 * Lets the user take a camera photo, pick a gallery image or pick a PDF, and packs each pick into
 * a small record holding the path, name, optional bytes and a flag for exceeding the upload limit.
 * Each method first checks platform support, then checks the relevant permission, requesting it
 * once if it is not granted. It picks only when permission ends up granted, and otherwise returns
 * null. Exceptions thrown during the support, permission and picking steps are swallowed, so
 * callers see null instead. PDF picks are also checked with DocNamesHelper, and a rejected format
 * triggers a localized alert through services resolved from SimpleIoc.
 */
using Plugin.FilePicker.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.XamarinUtils.Interfaces;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Selfcare.PCL.Helpers
{
    public static class DocumentHelper
    {
        /// <summary>
        /// The picker gets both a MIME type and a platform type identifier for PDF, which limits
        /// selection to PDF documents.
        /// </summary>
        private static string[] DocTypes = new string[]
        {
            "application/pdf",
            "com.adobe.pdf"
        };
        /// <summary>
        /// 2097152 is 2 × 1024 × 1024 bytes. The checks use a strict greater-than, so a file of
        /// exactly 2097152 bytes is not flagged.
        /// </summary>
        private const int FILE_UPLOAD_LIMIT = 2097152; //2MB
        /// <summary>
        /// This is a public mutable static: changing it affects every later camera and gallery
        /// call, which both pass it into their options.
        /// </summary>
        public static int CompressionQuality = 10;

        /// <summary>
        /// The same record is used for PDFs and gallery images. Only PickPDFile fills Data; gallery
        /// picks leave it null.
        /// </summary>
        public class PhotoFile
        {
            public string FilePath { get; set; }

            public string FileName { get; set; }

            public byte[] Data { get; set; }

            public bool IsSizeMoreThanTheLimit { get; set; }
        }

        /// <summary>
        /// Returns the raw MediaFile with no size check, unlike the other two methods. The result
        /// is null when the camera is unsupported or unavailable, permission is refused, or an
        /// exception is thrown.
        /// </summary>
        public static async Task<MediaFile> TakePhotoUsingCamera(string fileName)
        {
            MediaFile downloadedImage = null;
            try
            {
                if (!CrossMedia.Current.IsTakePhotoSupported || !CrossMedia.Current.IsCameraAvailable)
                {
                    return null;
                }

                var cameraPermissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                if (cameraPermissionStatus == PermissionStatus.Granted)
                {
                    downloadedImage = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                    {
                        Name = fileName,
                        CustomPhotoSize = 30,
                        CompressionQuality = CompressionQuality
                    });
                }
                else
                {
                    // Permission is requested only once. If the user refuses, the method falls
                    // through to returning null.
                    var permissionsStatus = await CrossPermissions.Current.RequestPermissionsAsync(
                        new[] { Permission.Camera });
                    // The key check keeps a missing entry from throwing on the indexer, so a
                    // result without Camera counts as not granted.
                    if (permissionsStatus.ContainsKey(Permission.Camera) &&
                        permissionsStatus[Permission.Camera] == PermissionStatus.Granted)
                    {
                        downloadedImage = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                        {
                            Name = fileName,
                            CustomPhotoSize = 30,
                            CompressionQuality = CompressionQuality
                        });
                    }
                }
            }
            catch (Exception)
            {
            }
            return downloadedImage;
        }

        /// <summary>
        /// Support is gated on the media plugin's photo-picking flag, but the pick itself goes
        /// through the file picker under Storage permission.
        /// </summary>
        public static async Task<PhotoFile> PickPDFile()
        {
            Plugin.FilePicker.Abstractions.FileData downloadedFile = null;
            PhotoFile pdfFile = null;
            try
            {
                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    return null;
                }

                var storagePermissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
                if (storagePermissionStatus == PermissionStatus.Granted)
                {
                    downloadedFile = await Plugin.FilePicker.CrossFilePicker.Current.PickFile(DocTypes);
                    if (downloadedFile == null)
                    {
                        return null; //user cancelled file picking
                    }

                    // If FileName ends in "pdf" in any letter case, it is used as is; otherwise
                    // the name comes from FilePath. For example, FileName "document" with FilePath
                    // "/tmp/Report.pdf" yields "Report.pdf". The same rule is repeated in the
                    // other branch and when building the result.
                    var fileFormat = DocNamesHelper.GetFileFormat(
                        downloadedFile.FileName.ToLower().EndsWith("pdf", StringComparison.Ordinal) ?
                        downloadedFile.FileName : Path.GetFileName(downloadedFile.FilePath));

                    // Clearing downloadedFile makes the method return null after the alert. If
                    // LanguageManager is not registered, lang stays null and the alert gets null
                    // title, button and message. If resolving the dialog service throws, the catch
                    // swallows it, but downloadedFile is already null.
                    if (fileFormat == FileFormat.NONE)
                    {
                        downloadedFile = null;
                        var dialogService = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IMyDialogService>();
                        LanguageManager lang = null;
                        if (GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.IsRegistered<LanguageManager>())
                            lang = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<LanguageManager>();

                        dialogService.ShowAlert(lang?.Language.Error.Oops, lang?.Language.BtnLabel.Ok,
                            null, lang?.Language.Error.FileFormatNotSupported);
                    }
                }
                else
                {
                    // This branch mirrors the granted branch, except the format check is inlined.
                    var permissionsStatus = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Storage });
                    if (permissionsStatus.ContainsKey(Permission.Storage) &&
                        permissionsStatus[Permission.Storage] == PermissionStatus.Granted)
                    {
                        downloadedFile = await Plugin.FilePicker.CrossFilePicker.Current.PickFile(DocTypes);
                        if (downloadedFile == null)
                        {
                            return null; //user cancelled file picking
                        }

                        if (DocNamesHelper.GetFileFormat(
                            downloadedFile.FileName.ToLower().EndsWith("pdf", StringComparison.Ordinal) ?
                            downloadedFile.FileName : Path.GetFileName(downloadedFile.FilePath)) == FileFormat.NONE)
                        {
                            downloadedFile = null;
                            var dialogService = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IMyDialogService>();
                            LanguageManager lang = null;
                            if (GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.IsRegistered<LanguageManager>())
                                lang = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<LanguageManager>();

                            dialogService.ShowAlert(lang?.Language.Error.Oops, lang?.Language.BtnLabel.Ok,
                                null, lang?.Language.Error.FileFormatNotSupported);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // This block runs outside the try, so any exception from reading DataArray here
            // reaches the caller.
            if (downloadedFile != null)
            {
                var fileName = downloadedFile.FileName.ToLower().EndsWith("pdf", StringComparison.Ordinal) ?
                        downloadedFile.FileName : Path.GetFileName(downloadedFile.FilePath);

                pdfFile = new PhotoFile()
                {
                    FilePath = downloadedFile.FilePath,
                    FileName = fileName,
                    IsSizeMoreThanTheLimit = downloadedFile.DataArray.Length > FILE_UPLOAD_LIMIT,
                    Data = downloadedFile.DataArray
                };
            }

            return pdfFile;
        }

        /// <summary>
        /// Picks an image from the gallery under Photos permission and returns its path, name and
        /// size flag without loading the bytes.
        /// </summary>
        public static async Task<PhotoFile> PickFileFromDevice()
        {
            MediaFile downloadedImage = null;
            PhotoFile photoFile = null;
            try
            {
                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    return null;
                }
                var storagePermissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
                if (storagePermissionStatus == PermissionStatus.Granted)
                {
                    downloadedImage = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions()
                    {
                        CompressionQuality = CompressionQuality,
                        CustomPhotoSize = 30
                    });
                }
                else
                {
                    var permissionsStatus = await CrossPermissions.Current.RequestPermissionsAsync(
                        new[] { Permission.Photos });
                    if (permissionsStatus.ContainsKey(Permission.Photos) &&
                        permissionsStatus[Permission.Photos] == PermissionStatus.Granted)
                    {
                        downloadedImage = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions()
                        {
                            CompressionQuality = CompressionQuality,
                            CustomPhotoSize = 30
                        });
                    }
                }
            }
            catch (Exception)
            {
            }

            if (downloadedImage != null)
            {
                // The name is taken from the path of the picked media file.
                var fileName = Path.GetFileName(downloadedImage.Path);

                photoFile = new PhotoFile()
                {
                    FilePath = downloadedImage.Path,
                    FileName = fileName,
                    IsSizeMoreThanTheLimit = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<IImageCompressor>().GetFileSize(downloadedImage.Path) > FILE_UPLOAD_LIMIT
                };
            }

            return photoFile;
        }
    }
}
