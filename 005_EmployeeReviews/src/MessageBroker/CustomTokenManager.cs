/*
 * Plugs a custom username-token check into WSE. Each UsernameToken is validated by calling the
 * remote authentication service, with the username parsed as a numeric user id and the password
 * sent as the auth token. A failed parse or service call becomes an invalid-token fault, and a
 * Failure reply becomes a failed-authentication fault.
 */
namespace MessageBroker
{
	using System;
	using EmployeeReviews.XsdTypes1;
    using BizEmployeeReviews=EmployeeReviews.XsdTypes2;
    using BizEmployeeReviewsConvert=EmployeeReviews.XsdTypes3;
    using BizEmployeeReviewsReview=EmployeeReviews.XsdTypes4;
    using EmployeeReviews_Proxy.CheckAuthenticationProxy;
    using Microsoft.Web.Services2.Security;
    using Microsoft.Web.Services2.Security.Tokens;

    public class CustomTokenManager : UsernameTokenManager {

        /// <summary>
        /// WSE calls this for each token and compares the returned string with the token's
        /// password. Returning the password itself therefore makes that comparison pass once the
        /// service has accepted the user.
        /// </summary>
        protected override string AuthenticateToken(UsernameToken token) {
            return CheckAuthenticated(token);
        }

        //Checks whether user ID & authentication token is valid
        private string CheckAuthenticated(UsernameToken token) {
            
            //convert parameters into required format
            CheckAuthenticatedResponse response;
            try
            {
                // Parses with the invariant culture; a non-numeric or out-of-range username such
                // as abc or 99999999999 throws here.
                int userID = int.Parse(token.Username, System.Globalization.CultureInfo.InvariantCulture);
                string authToken = token.Password;
                CheckAuthenticatedRequest check = new CheckAuthenticatedRequest();
                check.UserID = userID;
                check.AuthToken = authToken;
                //create a CheckAuthenticatedService client 
                CheckAuthenticatedService checkService = new CheckAuthenticatedService();

                //get authentication details
                response = checkService.CheckAuthenticated(check);
            }
            catch (Exception e)
            {
                // Any error, including a parse, network or SOAP failure, reaches the caller only
                // as an invalid token, with the original exception kept as the inner one.
                throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, e);
            }

            //Check result
            if (response.AuthenticationDetails == CheckAuthenticatedResponseAuthenticationDetails.Failure)
            {
                // Only the Failure value rejects the token; any other AuthenticationDetails value
                // is accepted.
                throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);
            }
            else
            {
                return token.Password;
            }
        }
    }
}
