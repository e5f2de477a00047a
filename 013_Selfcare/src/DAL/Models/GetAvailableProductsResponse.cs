/*
 * Wraps the list of AvailableProductModel entries returned for a product query.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GetAvailableProductsResponse
    {
        public List<AvailableProductModel> Products { get; set; }
    }
}
