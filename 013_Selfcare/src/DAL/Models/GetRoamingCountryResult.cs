/*
 * Wraps a roaming country and its products so it can be shown as a picker item, with the picker
 * label taken from the country name.
 */
using System.Collections.Generic;
using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Get Roaming list result.
    /// </summary>
    public class GetRoamingCountryResult<T> : PickerItem
    {
        public int id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public List<T> products { get; set; }

        /// <summary>
        /// Returns name directly, so a null name gives a null label.
        /// </summary>
        public override string ItemName
        {
            get { return name; }
        }

        public GetRoamingCountryResult(int id, string code, string name, List<T> products)
        {
            this.id = id;
            this.code = code;
            this.name = name;
            this.products = products;
        }
    }
}
