/*
 * Models the reply describing one bookable service: the service itself, its queue statistics and
 * whether it accepts appointments or walk-ins. The three types nest, with
 * GetAvailableServicesInfoResponse holding an AvailableService and a ServiceStatistics.
 * AvailableService carries up to four ServiceName entries and picks its English or Arabic label by
 * each entry's language code. That label feeds search and, through ItemName, the picker list.
 */
using System;
using Selfcare.BL.App;
using SQLite;

namespace Selfcare.DAL.Models
{
	public class GetAvailableServicesInfoResponse
	{
		
		public AvailableService service { get; private set; }
		public ServiceStatistics serviceStatistics { get; private set; }
		public Boolean validForAppointment { get; private set; }
		public Boolean validForWalkin { get; private set; }

		public GetAvailableServicesInfoResponse(AvailableService service, ServiceStatistics serviceStatistics, Boolean validForAppointment, Boolean validForWalkin)
		{
			this.service = service;
			this.serviceStatistics = serviceStatistics;
			this.validForAppointment = validForAppointment;
			this.validForWalkin = validForWalkin;
		}
	}

	public class AvailableService : PickerItem
	{
		public int id { get; private set; }
		public ServiceName name1 { get; private set; }
		public ServiceName name2 { get; private set; }
		public ServiceName name3 { get; private set; }
		public ServiceName name4 { get; private set; }

		// Find Name by language to be used in search 
		[Ignore]
		public String Name { 
			// Checks name1 to name4 in order and keeps overwriting, so the last slot tagged "EN"
			// wins; for example, name2 "EN" with "A" and name4 "EN" with "B" gives "B". With no
			// match it returns an empty string, not null. The comparison is exact and
			// case-sensitive.
			get { 
				String enName = ""; 
				if (name1 != null && name1.language.Equals("EN")) 
				{ 
					enName = name1.name; 
				} 
				if (name2 != null && name2.language.Equals("EN")) 
				{ 
					enName = name2.name; 
				} 
				if (name3 != null && name3.language.Equals("EN")) 
				{ 
					enName = name3.name; 
				} 
				if (name4 != null && name4.language.Equals("EN")) 
				{ 
					enName = name4.name; 
				} 
				return enName; 
			} 
		} 
		 
		// Find Arabic Name by language to be used in search 
		[Ignore]
		public String NameAr { 
			// Same scan as Name but for the "AR" tag: the last matching slot wins and it returns
			// an empty string when none matches.
			get { 
				String arName = ""; 
				if (name1 != null && name1.language.Equals("AR")) 
				{ 
					arName = name1.name; 
				} 
				if (name2 != null && name2.language.Equals("AR")) 
				{ 
					arName = name2.name; 
				} 
				if (name3 != null && name3.language.Equals("AR")) 
				{ 
					arName = name3.name; 
				} 
				if (name4 != null && name4.language.Equals("AR")) 
				{ 
					arName = name4.name; 
				} 
				return arName; 
			} 
		}

		/// <summary>
		/// Read on every access, so a change to Globals.ActiveLanguage shows up in the picker
		/// without rebuilding the item; any language other than ARABIC falls back to the English
		/// name.
		/// </summary>
		public override string ItemName { get => Selfcare.Utils.Globals.ActiveLanguage == BL.Enum.Language.ARABIC ? NameAr : Name; }

		public AvailableService(int id, ServiceName name1, ServiceName name2, ServiceName name3, ServiceName name4)
		{
			this.id = id;
			this.name1 = name1;
			this.name2 = name2;
			this.name3 = name3;
			this.name4 = name4;
		}
	}

	public class ServiceStatistics
	{
		/// <summary>
		/// Counts and durations exactly as the server sends them; nothing here converts units.
		/// </summary>
		public int averageServiceTime { get; private set; }
		public int averageWaitingTimeForWalkin { get; private set; }
		public int numberOfWaitingCustomersForWalkin { get; private set; }
        
        public ServiceStatistics(int averageServiceTime, int averageWaitingTimeForWalkin, int numberOfWaitingCustomersForWalkin)
        {
            this.averageServiceTime = averageServiceTime;
            this.averageWaitingTimeForWalkin = averageWaitingTimeForWalkin;
            this.numberOfWaitingCustomersForWalkin = numberOfWaitingCustomersForWalkin;
        }
    }
}
