/*
 * Holds one attachment's name, format, path, category, optional bytes and upload state for
 * binding. Each property stores its value in its own backing field through the base class's Set,
 * passing a lambda that names the property, so every change goes through that shared path.
 */
using System;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels.B2B
{
  public  class AttachmentViewModel: BaseViewModel

    {
        /// <summary>
        /// The optional arguments let callers leave out content and status: without them FileData
        /// stays null, Index is 1 and IsUploaded is false. ID and IsUploadInProgress are not set
        /// here, so they start as null and false.
        /// </summary>
        public AttachmentViewModel(string fileName, FileFormat format, string filePath, DocCategoryType docCategoryType, byte[] data = null, int index = 1, bool isUploaded = false )
        {
            // Assigning through the properties instead of the fields sends each initial value
            // through Set as well.
            FileName = fileName;
            Format = format;
            FilePath = filePath;
            DocCategoryType = docCategoryType;
            Index = index;
            IsUploaded = isUploaded;
            FileData = data;
        }

        byte[] fileData;
        public byte[] FileData { get { return fileData; } set { Set(() => FileData, ref fileData, value); } }

        string _fileName;
        public string FileName { get { return _fileName; } set { Set(() => FileName, ref _fileName, value); } }

        FileFormat _format;
        public FileFormat Format { get { return _format; } set { Set(() => Format, ref _format, value); } }

        string _filePath;
        public string FilePath { get { return _filePath; } set { Set(() => FilePath, ref _filePath, value); } }

        bool _isUploaded;
        public bool IsUploaded { get { return _isUploaded; } set { Set(() => IsUploaded, ref _isUploaded, value); } }     

        bool _isUploadInProgress;
        public bool IsUploadInProgress { get { return _isUploadInProgress; } set { Set(() => IsUploadInProgress, ref _isUploadInProgress, value); } }

        DocCategoryType _docCategoryType;
        public DocCategoryType DocCategoryType { get { return _docCategoryType; } set { Set(() => DocCategoryType, ref _docCategoryType, value); } }

        string _id;
        public string ID { get { return _id; } set { Set(() => ID, ref _id, value); } }

        int _index;
        public int Index { get { return _index; } set { Set(() => Index, ref _index, value); } }
    }
}
