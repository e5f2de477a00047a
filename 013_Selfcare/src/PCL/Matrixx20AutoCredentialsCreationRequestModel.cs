/*
 * Carries the same credential-creation body as MatrixAutoCredentialsCreationRequest, but with
 * PascalCase properties. Each property is mapped back to the camelCase JSON key of the other
 * class, so both serialize under identical key names.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL
{
	public class Matrixx20AutoCredentialsCreationRequestModel
	{
		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("alternatePhoneNumber")]
		public string AlternatePhoneNumber { get; set; }

		[JsonProperty("phoneNumber")]
		public string PhoneNumber { get; set; }

		[JsonProperty("userName")]
		public string UserName { get; set; }

		[JsonProperty("password")]
		public string Password { get; set; }

		[JsonProperty("civilID")]
		public string CivilID { get; set; }

		[JsonProperty("creationDate")]
		public string CreationDate { get; set; }

		[JsonProperty("customerType")]
		public int CustomerType { get; set; }

		/// <summary>
		/// Short form: CreationDate stays null and CustomerType stays 0, and both are still written
		/// out with those values.
		/// </summary>
		public Matrixx20AutoCredentialsCreationRequestModel(string email, string phoneNumber)
		{
			Email = email;
			PhoneNumber = phoneNumber;
		}

		public Matrixx20AutoCredentialsCreationRequestModel(string email, string alternatePhoneNumber, string phoneNumber, string userName, string password, string civilID)
		{
			Email = email;
			AlternatePhoneNumber = alternatePhoneNumber;
			PhoneNumber = phoneNumber;
			UserName = userName;
			Password = password;
			CivilID = civilID;
			// Epoch-millisecond timestamp as text, computed the same way as in the other
			// credentials request; 1 second past the epoch gives "1000".
			CreationDate = ((long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
			CustomerType = 1;
		}
	}
}
