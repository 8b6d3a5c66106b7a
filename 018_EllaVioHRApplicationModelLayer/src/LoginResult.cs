/*
 * Pairs a user ID with an authentication token string; the constructor sets both, and both stay
 * writable through their properties.
 */
namespace EllaVio.HRApplication.ModelLayer
{
    public class LoginResult
    {
        private string authToken;
        public string AuthToken
        {
            get { return authToken; }
            set { authToken = value; }
        }
        
        private int userID;
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        
        public LoginResult(int userID, string authToken)
        {
            this.UserID = userID;
            this.AuthToken = authToken;
        }
    }
}
