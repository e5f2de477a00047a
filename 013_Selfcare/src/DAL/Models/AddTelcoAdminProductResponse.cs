namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Add Telco Admin Product Response.
    /// </summary>
    public class AddTelcoAdminProductResponse
    {
        /// <summary>
        /// Empty body; only a successful reply matters.
        /// </summary>
        public AddTelcoAdminProductResponse()
        {
        }
    }
}
