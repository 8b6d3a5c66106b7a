/*
 * Checks WS-Security username tokens against a remote authentication service. The token's username
 * is parsed as an integer user ID and its password is sent as the auth token. Any parse or call
 * error becomes an invalid-token fault, and a Failure answer becomes a failed-authentication
 * fault. Otherwise the password is handed back to the base token manager.
 */
using System;
using System.Web;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;
using System.Globalization;
namespace MessageBroker
{
    public class CustomTokenManager :UsernameTokenManager
    {
        protected override string AuthenticateToken(UsernameToken token)
        {
            return CheckAuthenticated(token);
        }
         string CheckAuthenticated(UsernameToken token)
        {
            MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedResponse response;

            try
            {
                // Parsing uses the invariant culture, so "42" gives 42, while "abc" or an empty
                // name throws and ends up as the invalid-token fault below.
                int userID = int.Parse(token.Username, CultureInfo.InvariantCulture);
                string AuthToken=token.Password;
                MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedRequest request = new MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedRequest();
                request.UserID=userID;
                request.AuthToken = AuthToken;
                MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedService myService = new MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedService();
                response = myService.CheckAuthenticated(request);
            }
            catch (Exception ex)
            {
                // Wrapping every exception here keeps network, parse and service errors from
                // reaching the caller as anything other than a security fault.
                throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, ex);
            }

            if(response.AuthenticationDetails == MessageBroker_Proxy.CheckAuthenticatedProxy.CheckAuthenticatedResponseAuthenticationDetails.Failure)
            {
                throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);
            }
            // UsernameTokenManager compares the returned string with the token's password, so
            // returning the password itself makes that comparison pass once the service has
            // accepted it.
            return token.Password;
        }
    }
}
