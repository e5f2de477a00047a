using System;
using System.Linq;
using System.Text.RegularExpressions;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.Utils
{
    /// <summary>
    /// The field checks behind the forms' validation rules. Each returns whether the value is
    /// acceptable, except IsEmpty, IsMaxLengthReached and the two minimum-digit checks, which
    /// return whether the value falls short (the callers negate them).
    /// </summary>
    public static class ValidateFields
    {
        private static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        // Local mobile numbers: eight digits, starting with 7 or 9.
        private static readonly Regex Mobile = new Regex(@"^[79]\d{7}$");
        private static readonly Regex Name = new Regex(@"^[\p{L}][\p{L} .'-]*$");
        private static readonly Regex CompanyRegistration = new Regex(@"^[A-Za-z0-9/-]+$");

        public static bool IsEmpty(string value) => string.IsNullOrWhiteSpace(value);

        public static bool IsNumeric(string value) => !IsEmpty(value) && value.Trim().All(char.IsDigit);

        public static bool IsMaxLengthReached(string value, int maxLength) => (value?.Length ?? 0) > maxLength;

        public static bool MandatoryEmailIsValid(string value) => !IsEmpty(value) && Email.IsMatch(value.Trim());

        public static bool MandatoryPhoneIsValid(string value) => !IsEmpty(value) && Mobile.IsMatch(Digits(value));

        /// <summary>
        /// A contact number: any eight-digit local number (fixed lines included).
        /// </summary>
        public static bool MandatoryAlternatePhoneWithMinimumValueIsValid(string value) => !IsEmpty(value) && Regex.IsMatch(Digits(value), @"^\d{8}$");

        /// <summary>
        /// An international number: the country code and the number, digits only, 8 to 15 in all.
        /// </summary>
        public static bool ICTPhoneIsValid(string value) => IsNumeric(value) && value.Trim().Length >= 8 && value.Trim().Length <= 15;

        public static bool EmptyPhoneNumberValidation(string value) => !IsEmpty(value);

        /// <summary>
        /// Business numbers may be given with the country code: 968 followed by a local mobile
        /// number.
        /// </summary>
        public static bool B2BPhoneNumberValidation(string value)
        {
            var digits = Digits(value);
            if (digits.Length == 11 && digits.StartsWith("968"))
                digits = digits.Substring(3);
            return Mobile.IsMatch(digits);
        }

        public static bool B2BCompanyRegistrationNumber(string value) => !IsEmpty(value) && CompanyRegistration.IsMatch(value.Trim());

        public static bool MandatoryAccountNoIsValid(string value) => IsNumeric(value) && value.Trim().Length >= 6;

        /// <summary>
        /// Recharge vouchers are numeric codes of 12 to 16 digits.
        /// </summary>
        public static bool MandatoryVoucherNumberIsValid(string value) => IsNumeric(value) && value.Trim().Length >= 12 && value.Trim().Length <= 16;

        /// <summary>
        /// At least eight characters with an upper-case letter, a lower-case letter and a digit.
        /// </summary>
        public static bool MandatoryPasswordIsComplexEnough(string value)
        {
            return !IsEmpty(value) && value.Length >= 8 && value.Any(char.IsUpper) && value.Any(char.IsLower) && value.Any(char.IsDigit);
        }

        public static bool PasswordMatch(string password, string confirmation) => !IsEmpty(password) && password == confirmation;

        public static bool FirstNameAndLastNameValidation(string value) => !IsEmpty(value) && Name.IsMatch(value.Trim());

        /// <summary>
        /// Civil and resident card numbers are all digits, up to nine; passports and the other
        /// documents are letters and digits, five to fifteen.
        /// </summary>
        public static bool IsCivilIdNumberValid(string value, IdTypeEnum idType)
        {
            if (IsEmpty(value))
                return false;
            value = value.Trim();
            switch (idType)
            {
                case IdTypeEnum.OMANI_CIVIL_ID:
                case IdTypeEnum.OMANI_RESIDENT_CARD:
                    return IsNumeric(value) && value.Length <= 9;
                default:
                    return value.Length >= 5 && value.Length <= 15 && value.All(char.IsLetterOrDigit);
            }
        }

        public static bool DateIsGreaterThanToday(DateTime date) => date.Date > DateTime.Today;

        public static bool CheckIfNumberHasMinimumDigitsToSearch(string value, int minimum) => (value?.Trim().Length ?? 0) < minimum;

        public static bool CheckIfNumberHasMinimumDigitsToProceed(string value, int minimum) => (value?.Trim().Length ?? 0) < minimum;

        private static string Digits(string value) => new string((value ?? "").Where(char.IsDigit).ToArray());
    }
}
