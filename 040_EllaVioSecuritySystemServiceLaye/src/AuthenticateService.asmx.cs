/*
 * Exposes a SOAP web method that logs a user in. It first checks that the request's user name and
 * password equal the WSE username token sent on the same message. It then looks up the user's
 * numeric ID and returns a per-user token kept in ASP.NET application state. The token is created
 * once per user ID and reused, so repeated logins return the same value; CheckAuthenticatedService
 * reads that same entry to validate it. Every failure, thrown exceptions included, comes back as a
 * normal response with UserID -1 and a reason rather than as a SOAP fault.
 */
namespace EllaVio.SecuritySystem.ServiceLayer
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml.Serialization;

    using EllaVio.SecuritySystem.BusinessLayer;
    using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;
    using Microsoft.Web.Services2.Security.Tokens;

    /// <summary>
    /// Summary description for AuthenticateService.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/AuthenticateService")]
    public class AuthenticateService : WebService
    {
        /// <summary>
        /// Authenticates a user.
        /// </summary>
        [WebMethod(Description = "Authenticates a user.")]
        [return: XmlElement("AuthenticationDetails")]
        public AuthenticateResponse Authenticate([XmlElement("AuthenticationInfo")]AuthenticateRequest request)
        {
            try
            {
                Global.LogTrace("AuthenticateService.Authenticate");
                UsernameToken receivedToken = Global.GetWseUserNameToken();
                // Both fields are compared ordinally and case-sensitively. A mismatch returns a
                // failure before any user lookup is made.
                if (receivedToken.Username != request.UserName || receivedToken.Password != request.Password)
                {
                    return AssembleFailureResponse("Credential mismatch");
                }

                int userID = EmployeeLogic.Instance.GetUserIDByUserName(request.UserName);
                string authToken = this.GetAuthToken(userID);
                return AssembleSuccessResponse(userID, authToken);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                // The exception message becomes FailureReason. A null request, for example, throws
                // here and is reported as a failure response rather than a fault.
                return AssembleFailureResponse(ex.Message);
            }
        }

        #region Private helper methods
        /// <summary>
        /// Returns the token stored under the ID's decimal string, creating a GUID string on first
        /// use. The application lock makes the read-then-add one step, so two concurrent logins
        /// here for user 42 both get the token stored under key "42".
        /// </summary>
        private string GetAuthToken(int userID)
        {
            this.Application.Lock();
            try
            {
                string authToken = this.Application[userID.ToString()] as string;
                if (authToken != null)
                {
                    return authToken;
                }

                authToken = Guid.NewGuid().ToString();
                this.Application.Add(userID.ToString(), authToken);
                return authToken;
            }
            finally
            {
                // Released in finally so an exception cannot leave application state locked for
                // later requests.
                this.Application.UnLock();
            }
        }

        private static AuthenticateResponse AssembleFailureResponse(string failureReason)
        {
            AuthenticateResponse response = new AuthenticateResponse();
            // -1 marks failure to callers, and AuthToken is left null.
            response.UserID = -1;
            response.FailureReason = failureReason;
            return response;
        }

        private static AuthenticateResponse AssembleSuccessResponse(int userID, string authToken)
        {
            AuthenticateResponse response = new AuthenticateResponse();
            response.UserID = userID;
            response.AuthToken = authToken;

            return response;
        }
        #endregion
    }
}
