/*
 * Delivery address entered by the user. It holds names and ids for city, wilayat and governorate,
 * the picker selections for them, and coordinates.
 */
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class DeliveryAddressModel
    {
        public string ApartmnetNumber { get; set; }
        public string BuildingNumber { get; set; }
        public string WayNumber { get; set; }

        public string City { get; set; }

        public int CityId { get; set; }

        public int WilayatId { get; set; }

        public string Wilayat { get; set; }

        public string Governorate { get; set; }

        public int GovernorateId { get; set; }

        public string Landmark { get; set; }

        public string PCCode { get; set; }

        public double Longitude { get; set; }
        
        public double Lattitude { get; set; }
        public Matrixx20PickerItem SelectedCity { get; set; }

        public Matrixx20PickerItem SelectedWilayat { get; set; }

        public Matrixx20PickerItem SelectedGovernorate { get; set; }

        public bool IsAllMandatorySelected
        {
            get
            {
                // All seven text fields must be non-null and non-empty; whitespace-only text
                // passes. Ids, coordinates, landmark and picker selections are not checked, so a
                // zero CityId still counts as complete.
                return 
                       !string.IsNullOrEmpty(ApartmnetNumber) &&
                       !string.IsNullOrEmpty(BuildingNumber) &&
                       !string.IsNullOrEmpty(WayNumber) &&
                       !string.IsNullOrEmpty(City) &&
                       !string.IsNullOrEmpty(Wilayat)  &&
                       !string.IsNullOrEmpty(Governorate) && 
                       !string.IsNullOrEmpty(PCCode);
            }
        }
    }
}
