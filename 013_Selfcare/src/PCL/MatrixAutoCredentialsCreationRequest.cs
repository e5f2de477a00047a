/*
 * Request body for creating credentials. The short constructor sets only email and phone number,
 * while the full one also stamps the creation time and sets customerType to 1.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL
{
	public class MatrixAutoCredentialsCreationRequest
	{
		public string email { get; set; }

		public string alternatePhoneNumber { get; set; }

		public string phoneNumber { get; set; }

		public string userName { get; set; }

		public string password { get; set; }

		public string civilID { get; set; }

		public string creationDate { get; set; }

		public int customerType { get; set; }

		/// <summary>
		/// Leaves creationDate null and customerType at 0.
		/// </summary>
		public MatrixAutoCredentialsCreationRequest(string email, string phoneNumber)
		{
			this.email = email;
			this.phoneNumber = phoneNumber;
		}

		public MatrixAutoCredentialsCreationRequest(string email, string alternatePhoneNumber, string phoneNumber, string userName, string password, string civilID)
		{
			this.email = email;
			this.alternatePhoneNumber = alternatePhoneNumber;
			this.phoneNumber = phoneNumber;
			this.userName = userName;
			this.password = password;
			this.civilID = civilID;
			// Milliseconds since the Unix epoch in UTC, cut to a whole number and sent as a
			// string; 2.5 seconds past the epoch gives "2500".
			this.creationDate = ((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
			this.customerType = 1;
		}
	}
}
