/*
 * Builds a support message request. The outer object holds the number, the user id and a status,
 * and its constructor builds the nested NewMessage from the same subject, comments and user
 * details.
 */
using Selfcare.BL.Enum;
using Selfcare.Utils;
using System;

namespace Selfcare.BL.Models
{
    public class SendMessageRequest
    {
        public class NewMessage
        {
            public Attachment[] attachments { get; set; }
            public string categoryAr { get; set; }
            public string categoryEn { get; set; }
            public int categoryID { get; set; }
            public string comments { get; set; }
            public string emailId { get; set; }
            public string id { get; set; }
            public string messageSubjectsAr { get; set; }
            public string messageSubjectsEn { get; set; }
            public string mobileNumber { get; set; }
            public string name { get; set; }
            public string parentMsgID { get; set; }
            public string registrationDate { get; set; }
            public string resendCount { get; set; }
            public string statusAr { get; set; }
            public string statusEn { get; set; }
            public string subjectID { get; set; }
            public string userID { get; set; }

            /// <summary>
            /// Besides the arguments, this fills fixed values for id, resend count, status,
            /// category and parent id; none of them come from the caller.
            /// </summary>
            public NewMessage(MessageSubject subject, string comments, string mobileNumber, int userID, string userEmail, string userRealName)
            {
                // An empty array rather than null, so attachments is always present but has no
                // entries.
                attachments = new Attachment[0];
                this.userID = userID.ToString();

                this.categoryEn = subject.textEn;
                this.categoryAr = subject.textEn;

                this.subjectID = subject.id.ToString();

                this.comments = comments;
                this.emailId = userEmail;
                this.messageSubjectsEn = subject.textEn;
                this.messageSubjectsAr = subject.textEn;
                this.name = userRealName;
                // Local time with milliseconds and no offset, written with the app's culture in
                // the form yyyy-MM-ddTHH:mm:ss.fff.
                this.registrationDate = DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", Globals.AppCultureInfo);
                this.mobileNumber = mobileNumber;
                this.id = "2";
                this.resendCount = "1";
                this.statusAr = "Pending";
                this.statusEn = "Pending";
                this.categoryID = 1;
                this.parentMsgID = "0";
            }
        }

        /// <summary>
        /// Has no members, so an instance carries no data.
        /// </summary>
        public class Attachment
        {
            public Attachment()
            {
            }
        }

        public string msisdn { get; private set; }
        public string userId { get; private set; }
        /// <summary>
        /// Getter-only, so it can be assigned only inside the constructor.
        /// </summary>
        public NewMessage newMessage { get; }
        public string messageStatus { get; private set; }

        /// <summary>
        /// The same msisdn and userId go both to this object and to the nested message, and
        /// messageStatus is always "1" here.
        /// </summary>
        public SendMessageRequest(MessageSubject subject, string comments, string msisdn, int userId, string userEmail, string userRealName)
        {
            newMessage = new NewMessage(subject, comments, msisdn, userId, userEmail, userRealName);
            this.msisdn = msisdn;
            this.userId = userId.ToString();
            this.newMessage = newMessage;
            this.messageStatus = "1";
        }
    }
}
