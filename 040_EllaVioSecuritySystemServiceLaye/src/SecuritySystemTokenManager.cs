using System;
using System.Web;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// Validates username tokens: requests to the authentication service are checked against the domain,
	/// all other requests must carry a token that has already been authenticated.
	/// </summary>
    public class SecuritySystemTokenManager : UsernameTokenManager
    {
        /// <summary>
        /// Compared against the lower-cased file name, so the match ignores case.
        /// </summary>
        private const string AuthenticationServiceFileName = "authenticateservice.asmx";

        protected override string AuthenticateToken(UsernameToken token)
        {
            // Only the authentication service checks real domain credentials. Every other service
            // expects a token that service has already issued.
            if (Path.GetFileName(HttpContext.Current.Request.FilePath).ToLower() == AuthenticationServiceFileName)
            {
                string domain = System.Configuration.ConfigurationSettings.AppSettings["ADDomain"];

                // The user name is qualified with the configured domain. For example, "user1" with
                // ADDomain "corp" becomes "user1@corp".
                UsernameToken domainToken = new UsernameToken(
                    string.Format("{0}@{1}", token.Username, domain),
                    token.Password,
                    token.PasswordOption);

                // Pass the username/password off to the base AD security provider.
                return base.AuthenticateToken(domainToken);
            }

            // We are not authenticating, so check that the user has been authenticated.
            return CheckAuthenticated(token);
        }

        /// <summary>
        /// For non-authentication requests, the user name must be a numeric user ID and the
        /// password field carries the issued auth token.
        /// </summary>
        private string CheckAuthenticated(UsernameToken token)
        {
            CheckAuthenticatedResponse response;

            try
            {
                CheckAuthenticatedRequest request = new CheckAuthenticatedRequest();
                request.UserID = int.Parse(token.Username);
                request.AuthToken = token.Password;

                CheckAuthenticatedService service = new CheckAuthenticatedService();

                response = service.CheckAuthenticated(request);
            }
            catch (Exception e)
            {
                // Any failure before a response arrives, including a non-numeric user name,
                // becomes an invalid-token fault.
                throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, e);
            }

            // Reaching the service is not enough; an explicit Failure answer is reported as a
            // failed authentication.
            if (response.AuthenticationDetails == CheckAuthenticatedResponseAuthenticationDetails.Failure)
            {
                throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);
            }

            // Returning the token's own password lets the framework's password comparison succeed
            // once the service has accepted the token.
            return token.Password;
        }
    }
}
