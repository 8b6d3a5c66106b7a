using System;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.PayrollSystem.ServiceLayer.CheckAuthenticatedProxy;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	/// <summary>
	/// Checks the UsernameTokens on the Payroll System's requests: the user name is the caller's
	/// user id, the password the token the Security System's Authenticate gave it, which that
	/// system's CheckAuthenticated confirms.
	/// </summary>
	public class PayrollSystemTokenManager : UsernameTokenManager
	{
		protected override string AuthenticateToken(UsernameToken token)
		{
			CheckAuthenticatedResponse response;
			try
			{
				CheckAuthenticatedRequest request = new CheckAuthenticatedRequest();
				request.UserID = int.Parse(token.Username);
				request.AuthToken = token.Password;

				response = new CheckAuthenticatedService().CheckAuthenticated(request);
			}
			catch (Exception ex)
			{
				throw new SecurityFault("An invalid security token was provided", SecurityFault.InvalidSecurityTokenCode, ex);
			}

			if (response.AuthenticationDetails == CheckAuthenticatedResponseAuthenticationDetails.Failure)
				throw new SecurityFault("The security token could not be authenticated or authorized", SecurityFault.FailedAuthenticationCode);

			return token.Password;
		}
	}
}
