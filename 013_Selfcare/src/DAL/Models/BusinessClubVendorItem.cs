using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// A picker item for a vendor, showing its name or a label built from its id.
    /// </summary>
    public class BusinessClubVendorItem : PickerItem
    {
        public long id { get; private set; }
        private string name;

        public override string ItemName
        {
            get
            {
                // Null, empty or whitespace names fall back to the id: id 42 with name "  " shows
                // "ID: 42".
                if(!string.IsNullOrWhiteSpace(name))
                {
                    return name;
                }

                return "ID: " + this.id;
            }
        }

        public BusinessClubVendorItem(long id, string name)
        {
            this.id = id;
            this.name = name;
        }
    }
}
