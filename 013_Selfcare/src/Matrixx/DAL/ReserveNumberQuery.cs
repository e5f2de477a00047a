/*
 * Paged result of reservable numbers: the list plus page and record totals, each set once through
 * a JsonConstructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.Matrixx.DAL
{
    public class ReserveNumberQuery
    {
        /// <summary>
        /// Null if the response carries no list.
        /// </summary>
        public IList<ReserveNumber> Numbers { get; private set; }
        public int TotalPages { get; private set; }
        public int TotalRecords { get; private set; }

        [JsonConstructor]
        public ReserveNumberQuery(IList<ReserveNumber> numbers, int totalPages, int totalRecords)
        {
            Numbers = numbers;
            TotalPages = totalPages;
            TotalRecords = totalRecords;
        }
    }

    public class ReserveNumber
    {
        public int VanityTypeID { get; private set; }
        public double Price { get; private set; }
        public string Number { get; private set; }
        public string VanityTypeDesc { get; private set; }

        /// <summary>
        /// Parameter order differs from the property order; Newtonsoft binds constructor arguments
        /// by name, so only the names must match the JSON keys.
        /// </summary>
        [JsonConstructor]
        public ReserveNumber(string number, double price, string vanityTypeDesc, int vanityTypeID)
        {
            Number = number;
            Price = price;
            VanityTypeDesc = vanityTypeDesc;
            VanityTypeID = vanityTypeID;
        }
    }

}
