/*
 * Validates WSE username tokens by delegating to the remote authentication service. The username
 * is parsed as a numeric user ID and the password is sent as the authentication token. Any error
 * along the way becomes a SecurityFault, and so does a Failure reply. On success, the token's own
 * password is handed back to WSE as the expected value.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using EllaVio.HRSystem.ServiceLayer.CheckAuthenticatedProxy;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.HRSystem.ServiceLayer
{
    public class HRTokenManager : UsernameTokenManager
    {
        #region Protected Methods
        
        protected override string AuthenticateToken(UsernameToken token)
        {
            return CheckAuthenticated(token);
        }
        
        #endregion

        #region Private Methods

        private string CheckAuthenticated(UsernameToken token)
        {
            CheckAuthenticatedResponse authenticationResponse;
            try
            {
                // Uses the invariant culture, so "42" becomes user 42. A non-numeric username
                // throws here and is reported as an invalid token rather than a failed
                // authentication.
                int AuthUserID = int.Parse(token.Username, CultureInfo.InvariantCulture);
                string AuthToken = token.Password;

                CheckAuthenticatedRequest authenticationRequest = new CheckAuthenticatedRequest();
                authenticationRequest.UserID = AuthUserID;
                authenticationRequest.AuthToken = AuthToken;

                CheckAuthenticatedService authenticationService = new CheckAuthenticatedService();
                authenticationResponse = authenticationService.CheckAuthenticated(authenticationRequest);
            }
            catch (Exception ex)
            {
                throw new SecurityFault("An invalid security token was provided",
                    SecurityFault.InvalidSecurityTokenCode, ex);
            }

            if (authenticationResponse.AuthenticationDetails ==
                CheckAuthenticatedResponseAuthenticationDetails.Failure)
                throw new SecurityFault("The security token could not be authenticated or authorized",
                    SecurityFault.FailedAuthenticationCode);

            // Returning the password that was received lets WSE's own comparison succeed, so
            // acceptance depends on the remote check above.
            return token.Password;
        }
        
        #endregion
    }
}
