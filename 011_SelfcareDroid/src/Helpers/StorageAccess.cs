/*
 * Supplies folder paths for storage. Two named subfolders are combined under the MyDocuments
 * special folder.
 */
using System;
using Android.Content;
using Selfcare.PCL;

namespace Selfcare.Droid.Helpers
{
	public class StorageAccess : IStorageAccess
	{
        public string RootFolderPath
        {
			get => (Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
        }
        public string B2BFolder
        {
			// This only builds the path string. Nothing here creates the directory or checks that
			// it exists.
			get => (System.IO.Path.Combine(RootFolderPath, "companydocuments"));
		}
        public string B2BCompressedFolder
        {
            get => (System.IO.Path.Combine(RootFolderPath, "compresseddocuments"));
        }
    }

}
