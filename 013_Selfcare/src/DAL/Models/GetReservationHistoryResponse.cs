/*
 * Describes one reserved number and the identity details recorded with it; all values come in
 * through the constructor and stay settable afterwards.
 */
namespace Selfcare.DAL.Models
{
    public class GetReservationHistoryResponse
    {
        public string civilID { get; set; }

        /// <summary>
        /// The three dates are kept as raw long values with no conversion here, so any reader must
        /// know the unit the service uses.
        /// </summary>
        public long dateOfBirth { get; set; }

        public long expiryDate { get; set; }

        public string idType { get; set; }

        public string name { get; set; }

        public string numberReserved { get; set; }

        public long reservationDate { get; set; }

        public string vanityType { get; set; }

        public GetReservationHistoryResponse(string civilID, long dateOfBirth, long expiryDate, string idType, string name, string numberReserved, long reservationDate, string vanityType)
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
