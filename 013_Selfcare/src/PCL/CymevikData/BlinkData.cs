/*
 * Holds the fields read from an identity card, its front and back images and its document type,
 * and exposes display strings for the two dates.
 */
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.Utils;
using System;

namespace Selfcare.PCL.CymevikData
{
    public class BlinkData
    {
        public Name _Name { get; set; }
        public string CardNumber { get; set; }
        public string Gender { get; set; }
        public string Nationality { get; set; }
        public DateTime BirthDate { get; set; }
        public DateTime CardExpiryDate { get; set; }
        public byte[] FrontImage { get; set; }
        public byte[] BackImage { get; set; }
        public BlinkIdTypeEnum BlinkTypeEnum { get; set; }
        public string DocumentType { get; set; }
        public string Issuer { get; set; }
        /// <summary>
        /// An unset DateTime equals DateTime.MinValue, which is shown as "-" rather than year 0001.
        /// Any other date is formatted with the shared format string and the app-wide culture.
        /// </summary>
        public string DateOfBirthDisplay => (BirthDate == DateTime.MinValue) ? "-" : BirthDate.ToString(PclConstants.BLINK_DATE_FORMAT, Globals.AppCultureInfo);
        public string ExpireDateDisplay => (CardExpiryDate == DateTime.MinValue) ? "-" : CardExpiryDate.ToString(PclConstants.BLINK_DATE_FORMAT, Globals.AppCultureInfo);
    }
}
