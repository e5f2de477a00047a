/*
 * Data for reserving a number for a user: the user id, the MSISDN, a fixed flag carried as text
 * and an id type, all set by the constructor.
 */
namespace Selfcare.Legacy.BL.Models
{
    public class ReserveNumber
    {
        #region Propertires
        public int userId { get; set; }
        public string msisdn { get; set; }
        public string isFixed { get; set; }
        public int idType { get; set; }


        #endregion

        #region Ctor
        public ReserveNumber(int userId, string msisdn, string isFixed, int idType)
        {
            this.userId = userId;
            this.msisdn = msisdn;
            this.isFixed = isFixed;
            this.idType = idType;
        }
        #endregion
    }
}
