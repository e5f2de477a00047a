/*
 * Two title contracts: one returns an int, the other a string.
 */
namespace Selfcare.Droid
{
    public interface ITitledFragment
    {
        int Title { get; }
    }

    public interface ITitledFragmentString
    {
        string Title { get; }
    }
}
