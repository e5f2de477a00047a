/*
 * Exposes a single read-only question string.
 */
namespace Selfcare.DAL.Models
{
    public interface IQuestion
    {
        string Question { get; }
    }
}
