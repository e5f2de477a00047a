/*
 * Mutable account details gathered during onboarding. Two constructors fill separate parts: one
 * takes the login identity (email, title, names, password, social token and registration type),
 * and the other takes personal and identity-document data with the uploaded documents. Because
 * every property has a public setter, a caller can create the object with one constructor and
 * assign the other part afterwards. Neither constructor sets UserId, SsoToken or IdTypes.
 */
using System.Collections.Generic;
using Selfcare.Matrixx.BL;

namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingYourAccount
    {
        public string Username { get; set; }
        public int GenderId { get; set; }
        public int NationalityId { get; set; }
        public long Dob { get; set; }
        public string AltPhoneNumber { get; set; }
        public string CivilId { get; set; }
        public int CivilIdType { get; set; }
        public string CivilIdName { get; set; }
        /// <summary>
        /// Stays null until it is assigned directly.
        /// </summary>
        public List<IdType> IdTypes { get; set; }
        public long CivilIdExpiryDate { get; set; }
        public List<OnboardingDocument> Documents { get; set; }
        public string Email { get; set; }
        public int TitleId { get; set; }
        public string FirstName { get; set; }
        public string SecondName { get; set; }
        public string LastName { get; set; }
        public string Password { get; set; }
        public string SocialAccessToken { get; set; }
        public RegistrationType UserRegistrationType { get; set; }

        /// <summary>
        /// STANDART is the zero value, so an account built without a registration type reports
        /// STANDART.
        /// </summary>
        public enum RegistrationType
        {
            STANDART,
            FACEBOOK,
            TWITTER,
            GPLUS
        }

        public int UserId { get; set; }

        public string SsoToken { get; set; }

        public OnBoardingYourAccount()
        {

        }

        /// <summary>
        /// Leaves every personal and identity-document field at its default: null strings, 0 ids
        /// and dates, and null documents.
        /// </summary>
        public OnBoardingYourAccount(string email,
                                     int titleId,
                                     string firstName,
                                     string secondName,
                                     string lastName,
                                     string password,
                                     string accessToken,
                                     RegistrationType registrationType)
        {
            this.Email = email;
            this.TitleId = titleId;
            this.FirstName = firstName;
            this.SecondName = secondName;
            this.LastName = lastName;
            this.Password = password;
            this.SocialAccessToken = accessToken;
            this.UserRegistrationType = registrationType;
        }

        /// <summary>
        /// Leaves email, names, password, token and title unset, and UserRegistrationType stays at
        /// STANDART.
        /// </summary>
        public OnBoardingYourAccount(string username,
                             int genderId,
                             int nationalityId,
                             long dob,
                             string altPhoneNumber,
                             string civilId,
                             int civilIdType,
                             string civilIdName,
                             long civilIdExpiryDate,
                             List<OnboardingDocument> documents)
        {
            Username = username;
            GenderId = genderId;
            NationalityId = nationalityId;
            Dob = dob;
            AltPhoneNumber = altPhoneNumber;
            CivilId = civilId;
            CivilIdType = civilIdType;
            CivilIdName = civilIdName;
            CivilIdExpiryDate = civilIdExpiryDate;
            Documents = documents;
        }
    }
}
