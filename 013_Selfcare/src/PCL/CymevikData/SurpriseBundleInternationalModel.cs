/*
 * Holds a surprise international bundle's user type, product id, bundle id and English and Arabic
 * names, all strings. The empty constructor leaves every property null for deserializers or object
 * initializers, while the other sets all five.
 */
using Selfcare.BL.Enum;
using Selfcare.PCL.Utils;

namespace Selfcare.PCL.CymevikData
{
    public class SurpriseBundleInternationalModel
    {
        public string UserType { get; set; }
        public string ProductID { get; set; }
        public string BundleNameEN { get; set; }
        public string BundleNameAr { get; set; }
        public string BundleID { get; set; }
        public SurpriseBundleInternationalModel() { }

        public SurpriseBundleInternationalModel(string userType, string productID, string bundleNameEN, string bundleNameAr, string bundleID)
        {
            UserType = userType;
            ProductID = productID;
            BundleNameEN = bundleNameEN;
            BundleNameAr = bundleNameAr;
            BundleID = bundleID;
        }
    }
   
}
