/*
 * One VAS group entry with id, name, guid and orderNumber, all set by the constructor;
 * GetVASOfferResponse uses it for both groups and icons.
 */
namespace Selfcare.PCL
{
	public class VASGroups
	{
		public VASGroups(long id, string name, string guid, int orderNumber)
		{
			this.id = id;
			this.name = name;
			this.guid = guid;
			this.orderNumber = orderNumber;
		}
		public long id { get; set; }
		public string name { get; set; }
		public string guid { get; set; }
		public int orderNumber { get; set; }
	}
}
