/*
 * Listener for preview item clicks and for setting the selected position.
 */
namespace Selfcare.Droid
{
    public interface onItemPreviewClickListener
    {
        void onItemClicked(int position, int imageResource, bool isChecked);
        void setSelectedPosition(int position);
    }
}
