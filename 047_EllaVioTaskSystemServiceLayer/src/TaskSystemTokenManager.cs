/*
 * Plugs into WSE username-token authentication by asking the remote security service whether the
 * token's user id and password are valid. Any failure to build or send the check becomes a
 * SecurityFault with the invalid-token code. A Failure answer becomes a SecurityFault with the
 * failed-authentication code.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using Microsoft.Web.Services2.Security.Tokens;
using Microsoft.Web.Services2.Security;
using EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy;
using EllaVio.TaskSystem.ServiceLayer;

namespace EllaVio.TaskSystem.ServiceLayer {
	/// <summary>
	/// This class provides a Security Token Manager that authenticates the credentials passed
	/// on the WSE 2.0 Soap Message.
	/// </summary>
	public class TaskSystemTokenManager : UsernameTokenManager {
		protected override string AuthenticateToken(UsernameToken token) {
			return CheckAuthenticated(token);
		}

		private string CheckAuthenticated(UsernameToken token) {
			CheckAuthenticatedResponse response;
			try {
				CheckAuthenticatedRequest request = new CheckAuthenticatedRequest();
				// The username must be an integer user id; for example, 42 parses, while a
				// non-numeric name throws FormatException and is reported as an invalid token.
				request.UserID = int.Parse(token.Username);
				request.AuthToken = token.Password;

				CheckAuthenticatedService authService = new CheckAuthenticatedService();
				response = authService.CheckAuthenticated(request);
			} catch(Exception ex) {
				// The original exception is kept as the inner exception, so the underlying cause
				// stays available behind the generic fault message.
				throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, ex);
			}

			if ( response.AuthenticationDetails == CheckAuthenticatedResponseAuthenticationDetails.Failure ) {
				throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);
			}

 			// WSE compares the returned string with the password in the token, so returning the
 			// token's own password lets the message through once the remote check has not reported
 			// Failure.
 			return token.Password;
		}
	}
}
