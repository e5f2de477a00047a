/*
 * Maps each document category to a file-name template and works out a file format from a name's
 * ending.
 */
using Selfcare.PCL.B2B.BL.Enums;

namespace Selfcare.PCL.B2B.BL.Models
{
    using System.Collections.Generic;
    using Enums;

    public static class DocNamesHelper
    {
        public static string JPEGExtension = ".jpg";
        /// <summary>
        /// Filled once in the static constructor. Values returns this same instance rather than a
        /// copy.
        /// </summary>
        private static Dictionary<DocCategoryType, string> _values;

        static DocNamesHelper()
        {
            _values = new Dictionary<DocCategoryType, string>();

            // Each template takes two format arguments. For example, string.Format on the IDCOPY
            // template with "1" and JPEGExtension gives "Id_Copy_1.jpg".
            _values.Add(DocCategoryType.COMAPNYREGISTRATION, "Company_Registration_{0}{1}");
            _values.Add(DocCategoryType.CHAMBEROFCOMMERCE, "Chamber_Of_Commerce_{0}{1}");
            _values.Add(DocCategoryType.MUNICIPALITY, "Municipality_{0}{1}");
            _values.Add(DocCategoryType.IDCOPY, "Id_Copy_{0}{1}");
            _values.Add(DocCategoryType.AUTHSIGN, "Auth_Sign_{0}{1}");
        }

        public static Dictionary<DocCategoryType, string> Values => _values;

        public static FileFormat GetFileFormat(string fileName)
        {
            var fileformat = FileFormat.NONE;
            // Matching is case-insensitive and checks only the suffix, so no dot is needed:
            // "scanPDF" counts as PDF. A null name throws inside the try and comes back as NONE,
            // as does any unrecognised ending.
            try
            {
                if (fileName.ToLower().EndsWith("pdf"))
                {
                    fileformat = FileFormat.PDF;
                }
                else if (fileName.ToLower().EndsWith("png"))
                {
                    fileformat = FileFormat.PNG;
                }
                else if (fileName.ToLower().EndsWith("jpg") || fileName.ToLower().EndsWith("jpeg"))
                {
                    fileformat = FileFormat.JPEG;
                }
            }
            catch (System.Exception )
            {
                    
            }
            return fileformat;
        }
    }
}
