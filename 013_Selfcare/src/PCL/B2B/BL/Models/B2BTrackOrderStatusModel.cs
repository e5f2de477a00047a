/*
 * Display data for an order status row: image, title text and title colour.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    public class B2BTrackOrderStatusModel
    {
        public string ImageName { get; set; }

        public string TitleName { get; set; }

        public string TitleColor { get; set; }
    }
}
