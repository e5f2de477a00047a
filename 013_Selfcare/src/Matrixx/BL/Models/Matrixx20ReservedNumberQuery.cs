/*
 * One page of reserved-number search results, with page and record totals.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;

namespace Selfcare.Matrixx.BL.Models
{
    public class Matrixx20ReservedNumberQuery
    {
        public int TotalPages { get; private set; }

        public int TotalRecords { get; private set; }

        public IList<Matrixx20ReservedNumber> Numbers { get; private set; }

        /// <summary>
        /// Newtonsoft.Json matches these parameters to JSON properties by name, ignoring case, and
        /// this is how the private setters get filled.
        /// </summary>
        [JsonConstructor]
        public Matrixx20ReservedNumberQuery(IList<Matrixx20ReservedNumber> numbers, int totalPages, int totalRecords)
        {
            Numbers = numbers;
            TotalPages = totalPages;
            TotalRecords = totalRecords;
        }
    }
}
