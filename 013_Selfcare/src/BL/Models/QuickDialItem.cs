/*
 * Immutable quick-dial entry: an id, a number, a title and an icon, all set once by the
 * constructor.
 */
namespace Selfcare.BL.Models
{
    public class QuickDialItem
    {
        public int Id { get; private set; }

        public string Msisdn { get; private set; }

        public string Title { get; private set; }

        public string Icon { get; private set; }

        public QuickDialItem(int id, string msisdn, string title, string icon)
        {
            Id = id;
            Msisdn = msisdn;
            Title = title;
            Icon = icon;
        }
    }
}
