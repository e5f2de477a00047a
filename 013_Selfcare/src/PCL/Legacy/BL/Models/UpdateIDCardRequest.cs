/*
 * Body for updating a customer's identity card details: names, birth date, nationality, id number
 * and expiry, SIM and number, customer, title, gender and user ids, plus attached documents. The
 * parameterless constructor leaves everything at defaults, while the full constructor sets all
 * twenty values at once. Each property goes out under its JsonProperty key, while documentList and
 * its items use their own property names as keys.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models
{
   public class UpdateIDCardRequest
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("secondName")]
        public string SecondName { get; set; }
        [JsonProperty("thirdName")]
        public string ThirdName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }
        [JsonProperty("nationalityCode")]
        public string NationalityCode { get; set; }
        /// <summary>
        /// Integer ids such as this one stay 0 unless set, since the parameterless constructor
        /// assigns nothing.
        /// </summary>
        [JsonProperty("nationalityID")]
        public int NationalityID { get; set; }
        [JsonProperty("idNumber")]
        public string IdNumber { get; set; }
        [JsonProperty("sim")]
        public string Sim { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("idTypeId")]
        public int IdTypeId { get; set; }
        [JsonProperty("customerId")]
        public int CustomerId { get; set; }
        [JsonProperty("customerType")]
        public string CustomerType { get; set; }
        [JsonProperty("titleID")]
        public int TitleID { get; set; }
        [JsonProperty("titleDesc")]
        public string TitleDesc { get; set; }
        [JsonProperty("idExpiryDate")]
        public string IdExpiryDate { get; set; }
        [JsonProperty("genderID")]
        public int GenderID { get; set; }
        [JsonProperty("userID")]
        public int UserID { get; set; }
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }
        /// <summary>
        /// Outside this class the list can only be read, not replaced. The full constructor is the
        /// one place here that sets it, so after the parameterless constructor it is null.
        /// </summary>
        public List<DocumentList> documentList { get; private set; }


        public UpdateIDCardRequest() { }

        /// <summary>
        /// Parameters share the property names, so each assignment needs "this." to reach the
        /// property. Without it, each parameter would just be assigned to itself.
        /// </summary>
        public UpdateIDCardRequest(string FirstName, String SecondName, String ThirdName, String LastName, String DateOfBirth, String NationalityCode, int NationalityID, String IdNumber, string Sim, string Msisdn, int IdTypeId, int CustomerId, string CustomerType, int TitleID, String TitleDesc, String IdExpiryDate, int GenderID, int UserID, String DocumentId, List<DocumentList> documentList)
        {
            this.FirstName = FirstName;
            this.SecondName = SecondName;
            this.ThirdName = ThirdName;
            this.LastName = LastName;
            this.DateOfBirth = DateOfBirth;
            this.NationalityCode = NationalityCode;
            this.NationalityID = NationalityID;
            this.IdNumber = IdNumber;
            this.Sim = Sim;
            this.Msisdn = Msisdn;
            this.IdTypeId = IdTypeId;
            this.CustomerId = CustomerId;
            this.CustomerType = CustomerType;
            this.TitleID = TitleID;
            this.TitleDesc = TitleDesc;
            this.IdExpiryDate = IdExpiryDate;
            this.GenderID = GenderID;
            this.UserID = UserID;
            this.DocumentId = DocumentId;
            this.documentList = documentList;
        }
        /// <summary>
        /// One attached file: content and extension as strings and a numeric document type id, all
        /// three set by the constructor.
        /// </summary>
        public class DocumentList
        {
            public string documentContent { get; set; }
            public string documentExtension { get; set; }
            public int documentTypeID { get; set; }

            public DocumentList(String documentContent, String documentExtension, int documentTypeID)
            {
                this.documentContent = documentContent;
                this.documentExtension = documentExtension;
                this.documentTypeID = documentTypeID;
            }
        }
    }


}
