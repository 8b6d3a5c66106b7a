using System;
using System.Globalization;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Microsoft.Web.Services2.Security;


namespace MessageBroker
{
    /// <summary>
    /// This class is the custom token manager that we need to override in order to authenticate the client against
    /// our SecuritySystem
    /// </summary>
    public class CustomTokenManager : UsernameTokenManager
    {
        /// <summary>
        /// WSE calls this for each incoming UsernameToken; the returned string is compared with the
        /// token's password, so returning the token's own password accepts it.
        /// </summary>
        protected override string AuthenticateToken(Microsoft.Web.Services2.Security.Tokens.UsernameToken token)
        {
            return CheckAuthenticated(token);
        }

        private string CheckAuthenticated(UsernameToken token)
        {
            ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedResponse response;

            // Any failure here, including a non-numeric or out-of-range user name or an
            // unreachable security service, becomes an InvalidSecurityToken fault.
            try
            {
                // Prepare the details to be submitted to the security system
                int userID = Int32.Parse(token.Username, CultureInfo.InvariantCulture);
                // The password field carries the sign-in token issued by the security system, not
                // a user password.
                string authToken = token.Password;

                // Prepare the request to be sent
                ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedRequest request = new ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedRequest();
                request.UserID = userID;
                request.AuthToken = authToken;

                // Create an instance of the security system service proxy using the standard .NET WebService proxy
                ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService securitySystemService = new ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedService();

                // Check with the security system whether the given account details are correct and belong to a valid client
                response = securitySystemService.CheckAuthenticated(request);
            }
            catch (Exception ex)
            {
                // Something failed, so we don't return a valid password, but keep the original exception so it can
                // be traced later on. In order to cause the WSE to fail with an error on the client side though, we
                // throw a WSE exception with some text

                throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, ex);
            }

            // Only an explicit Failure rejects the caller; any other AuthenticationDetails value
            // lets the request through.
            if (response.AuthenticationDetails == ExpenseReportOrchestration_Proxy.CheckAuthenticationProxy.CheckAuthenticatedResponseAuthenticationDetails.Failure)
            {
                // Authentication failed - we again throw a WSE exception to signal to the client that something is
                // wrong with the account details he provided

                throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);
            }

            // Echoing the supplied password makes WSE's own comparison succeed once the security
            // system has approved the token.
            return token.Password;
        }
    }
}
