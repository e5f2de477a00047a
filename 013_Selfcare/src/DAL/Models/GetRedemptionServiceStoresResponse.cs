/*
 * Carries one store linked to a redemption service, with its name and address in Arabic and
 * English, as values set only through the constructor.
 */
namespace Selfcare.DAL.Models
{
    public class GetRedemptionServiceStoresResponse
    {
        /// <summary>
        /// Every setter is private, so after construction callers can read these values but not
        /// change them.
        /// </summary>
        public int id { get; private set; }

        public int redemptionServiceID { get; private set; }

        public string storeAddressAr { get; private set; }

        public string storeAddressEn { get; private set; }

        public int storeID { get; private set; }

        public string storeNameAddressAr { get; private set; }

        public string storeNameAddressEn { get; private set; }

        public string storeNameAr { get; private set; }

        public string storeNameEn { get; private set; }

        /// <summary>
        /// Stores the arguments as given, with no checks; a null name or address stays null.
        /// </summary>
        public GetRedemptionServiceStoresResponse(int id, int redemptionServiceID, string storeAddressAr, string storeAddressEn, int storeID, string storeNameAddressAr, string storeNameAddressEn, string storeNameAr, string storeNameEn)
        {
            this.id = id;
            this.redemptionServiceID = redemptionServiceID;
            this.storeAddressAr = storeAddressAr;
            this.storeAddressEn = storeAddressEn;
            this.storeID = storeID;
            this.storeNameAddressAr = storeNameAddressAr;
            this.storeNameAddressEn = storeNameAddressEn;
            this.storeNameAr = storeNameAr;
            this.storeNameEn = storeNameEn;
        }
    }
}
