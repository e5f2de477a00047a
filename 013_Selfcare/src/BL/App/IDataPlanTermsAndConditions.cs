/*
 * Declares one read-only string property, _TermsAndConditions, for implementing types.
 */
namespace Selfcare.BL.App
{
    public interface IDataPlanTermsAndConditions
    {
        string _TermsAndConditions { get; }
    }
}
