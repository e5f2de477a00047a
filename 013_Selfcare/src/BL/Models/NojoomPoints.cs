namespace Selfcare.BL.Models
{
    /// <summary>
    /// The loyalty points shown on the Nojoom screen.
    /// </summary>
    public class NojoomPoints
    {
        public int Points { get; set; }
        public int Value { get; set; }

        public NojoomPoints(int points, int value)
        {
            Points = points;
            Value = value;
        }
    }
}
