/*
 * One reserved number record with the holder's civil ID, name and ID type, the reserved number and
 * its vanity type. Birth, expiry and reservation dates are raw long values with no conversion
 * here. Every property can be set through the constructor or directly.
 */
namespace Selfcare.DAL.Models
{
    public class NumberReservationHistory
    {
        public string civilID { get; set; }
        public long dateOfBirth { get; set; }
        public long expiryDate { get; set; }
        public string idType { get; set; }
        public string name { get; set; }
        public string numberReserved { get; set; }
        public long reservationDate { get; set; }
        public string vanityType { get; set; }


        public NumberReservationHistory(string civilID, long dateOfBirth, long expiryDate, string idType, string name, string numberReserved, long reservationDate, string vanityType)
        {
            this.civilID = civilID;
            this.dateOfBirth = dateOfBirth;
            this.expiryDate = expiryDate;
            this.idType = idType;
            this.name = name;
            this.numberReserved = numberReserved;
            this.reservationDate = reservationDate;
            this.vanityType = vanityType;
        }
    }
}
