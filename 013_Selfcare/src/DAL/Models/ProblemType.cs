/*
 * A picker item that shows the problem type string it was constructed with.
 */
using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
    public class ProblemType : PickerItem
    {
        string problemType;

        public ProblemType(string problemType)
        {
            this.problemType = problemType;
        }

        public override string ItemName => problemType;
    }
}
