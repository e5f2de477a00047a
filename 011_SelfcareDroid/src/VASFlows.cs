namespace Selfcare.Droid
{
    /// <summary>
    /// The flow that opened the card top-up, so it can go on once the top-up is done.
    /// </summary>
    public enum VASFlows
    {
        VASSERVICES
    }
}
