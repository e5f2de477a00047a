/*
 * Reuses every field and JSON key of AddTelcoAdminProductModel without changes.
 */
namespace Selfcare.DAL.Models
{
    public class UpUpdateTelcoAdminProductModel : AddTelcoAdminProductModel
    {
    }
}
