/*
 * Plain picker entry that holds a display name, an English text, a numeric id and a free-form
 * extra string.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Base
{
    public class Matrixx20PickerItem
    {
        public virtual string ItemName { get; set; }
        public string EngText { get; set; }

        public int Id { get; set; }
        public string Other { get; set; }

        public Matrixx20PickerItem()
        {
        }
    }
}
