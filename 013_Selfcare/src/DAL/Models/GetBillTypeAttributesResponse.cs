/*
 * Immutable snapshot of an account's bill delivery settings: three boolean flags plus the email
 * and number they refer to, all set once through the constructor.
 */
using Newtonsoft.Json;
using System;

namespace Selfcare.DAL.Models
{
	public class GetBillTypeAttributesResponse
	{
		public String AccountNo { get; private set;}
		public bool EBill { get; private set;}
		public String Email { get; private set; }
		public bool NBill { get; private set; } 
		public String Number { get; private set; }
		public bool PBill { get; private set; }

		public GetBillTypeAttributesResponse(String accountNo, bool ebill, String email, bool nBill, String number, bool pBill)
		{
			AccountNo = accountNo;
			EBill = ebill;
			Email = email;
			NBill = nBill;
			Number = number;
			PBill = pBill;
		}
	}
}
