/*
 * Declares bill history amounts, PaidAmount and DueAmount, both exposed as strings.
 */
namespace Selfcare.BL
{
    public interface IBillHistoryResponse
    {
        string PaidAmount { get; }
        string DueAmount { get; }
    }
}
