/*
 * Pairs a balance name with its double value, both set by the constructor.
 */
namespace Selfcare.Droid.Data
{

    public class GlobalBalanceDetailModel
    {
        public string Name { get; set; }
        public double Value { get; set; }

        public GlobalBalanceDetailModel(string name, double value)
        {
            Name = name;
            Value = value;
        }


    }
}
