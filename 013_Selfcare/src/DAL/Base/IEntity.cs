namespace Selfcare.DAL.Base
{
    /// <summary>
    /// Marks a class stored as a table of the local database through DatabaseEntity&lt;T&gt;.
    /// </summary>
    public interface IEntity
    {
    }
}
