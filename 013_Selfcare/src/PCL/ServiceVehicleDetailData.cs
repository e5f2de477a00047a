/*
 * Vehicle record returned by the parking vehicle calls: audit fields, id, number, codes, user,
 * status and language, all strings.
 */
namespace Selfcare.PCL
{
    public class ServiceVehicleDetailData
    {
        public string createdDate { set; get; }
        public string modifiedDate { set; get; }
        public string modifierName { set; get; }
        public string id { set; get; }
        public string vehicleNumber { set; get; }
        public string vehicleCode { set; get; }
        public string userId { set; get; }
        public string status { set; get; }
        public string language { set; get; }
        public string vehicleCodeAr { set; get; }

        /// <summary>
        /// Read-only alias for vehicleCodeAr. With no setter, a deserializer cannot fill it, so it
        /// always mirrors vehicleCodeAr.
        /// </summary>
        public string vehicleCodeUnicode { get { return vehicleCodeAr; } }
       
        public ServiceVehicleDetailData()
        {
        }
    }
}
