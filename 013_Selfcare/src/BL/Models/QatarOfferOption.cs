/*
 * Picker entry for an offer, labelled by its text and keeping its cost as the string it was given.
 */
using Selfcare.BL.App;

namespace Selfcare.BL.Models
{
    public class QatarOfferOption : PickerItem
    {
        public string id { get; private set; }
        public string cost { get; private set; }
        public string text { get; private set; }

        public override string ItemName
        {
            get
            {
                return text;
            }
        }

        /// <summary>
        /// Parses cost on every read using the current culture; "15" gives 15, while null, "15.5"
        /// or "1,000" fail and give 0.
        /// </summary>
        public int Cost
        {
            get
            {
                int cost = 0;
                int.TryParse(this.cost, out cost);
                return cost;
            }
        }

        public QatarOfferOption(
            string id,
            string cost,
            string text
            )
        {
            this.id = id;
            this.cost = cost;
            this.text = text;
        }
    }
}
