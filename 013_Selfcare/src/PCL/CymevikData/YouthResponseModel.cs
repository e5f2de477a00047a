/*
 * Wraps a single response string given to the constructor.
 */
namespace Selfcare.PCL.CymevikData
{
   public class YouthResponseModel
    {
        public string response { get; set; }
        public YouthResponseModel(string response)
        {
            this.response = response;
        }
    }
}
