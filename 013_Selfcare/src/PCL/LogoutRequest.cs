/*
 * Carries a user id in a public field that the constructor sets.
 */
namespace Selfcare.PCL
{
    public class LogoutRequest
    {
        public int userId;
        
        public LogoutRequest(int userId)
        {
            this.userId = userId;
        }
    }
    
}
