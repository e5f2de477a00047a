/*
 * Read-only question and answer text pair for one entry.
 */
namespace Selfcare.Droid
{
    public interface IAnswer
    {
        string Question { get; }
        string Answer { get; }

    }
}
