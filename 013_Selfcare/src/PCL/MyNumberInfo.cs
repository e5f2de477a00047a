/*
 * Display record for one of the user's numbers: its status, dates and account type as text, plus
 * the menu options offered for it.
 */
using System.Collections.Generic;
using Selfcare.PCL.CymevikWidgetsElements;

namespace Selfcare.PCL
{
	public class MyNumberInfo
	{
		public string Number { get; set; }
		public string Status { get; set; }
		public string Date { get; set; }
		public string InstallmentDate { get; set; }
		public string AccountType { get; set; }
		public List<OoPopupMenuOption> Actions { get; set; }
	}
}
