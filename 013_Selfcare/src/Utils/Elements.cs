namespace Selfcare.Utils
{
    /// <summary>
    /// One origin/destination pair of a distance matrix answer; Distance is meaningful only when
    /// Status is "OK".
    /// </summary>
    public class Elements
    {
        public string Status { get; set; }
        public Distance Distance { get; set; }
    }
}
