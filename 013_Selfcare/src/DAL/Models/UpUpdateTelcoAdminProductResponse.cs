/*
 * Has no members, so Json.NET keeps none of the response's values.
 */
namespace Selfcare.DAL.Models
{
    public class UpUpdateTelcoAdminProductResponse
    {
    }
}
