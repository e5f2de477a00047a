/*
 * A grant type name paired with its selectable configurations, each a numeric value with a display
 * label and unit.
 */
using System.Collections.Generic;

namespace Selfcare.Matrixx.DAL
{
    public class MatrixxByopGrant
    {
        public string GrantType { get; set; }
        public IList<MatrixxByopConfig> Configs { get; set; }
    }

    public class MatrixxByopConfig
    {
        public double Value { get; set; }
        public string Label { get; set; }
        public string Unit { get; set; }
    }
}
