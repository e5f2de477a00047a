/*
 * Reply to saving an activity log, holding only an error code that is set through the constructor.
 */
namespace Selfcare.DAL.Models
{
    public class SaveActivityLogResponse
    {
        public int ErrorCode { get; private set; }

        public SaveActivityLogResponse(int ErrorCode)
        {
            this.ErrorCode = ErrorCode;
        }
    }
}
