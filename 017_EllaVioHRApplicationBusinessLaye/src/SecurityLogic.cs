/*
 * Authenticates users and checks their roles against remote SOAP security services. It also reads
 * the request's user identity from the current HTTP context. That identity's name has the form
 * token:userID, which AuthToken and EllaVioUserID split apart for later service calls. Failures of
 * either service call are rethrown as SecurityException.
 */
using System;
using System.Web;
using System.Security;
using System.Security.Principal;
using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer.AuthenticateProxy;
using EllaVio.HRApplication.BusinessLayer.CheckAuthorizationProxy;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.HRApplication.BusinessLayer
{
	public class SecurityLogic
	{
		public const int HRRepresentativeRoleID = 1;
		public const int ManagerRoleID = 2;
		public const int EmployeeRoleID = 3;
		public const int HRManagerID = 4;
		
		private static readonly SecurityLogic instance = new SecurityLogic();

		public static SecurityLogic Instance
		{
			get { return instance; }
		}

		private SecurityLogic() { }
		
		public IIdentity EllaVioUser
		{
			get{
				// Null when nothing stored an identity for this request, in which case the two
				// properties below throw NullReferenceException.
				return (IIdentity)HttpContext.Current.Items["EllaVioUser"];
			}
		}

		public int EllaVioUserID
		{
			get
			{
				// E.g. a name of abc:42 gives AuthToken abc and EllaVioUserID 42. A name without a
				// colon makes index 1 throw IndexOutOfRangeException, and a non-numeric second
				// part throws FormatException.
				string[] userdet = EllaVioUser.Name.Split(':');
				return Int32.Parse(userdet[1]);
			}
		}

		public string AuthToken
		{
			get
			{
				string[] userdet = EllaVioUser.Name.Split(':');
				return userdet[0];
			}
		}
		
		public LoginResult Login(string username, string password)
		{
			try
			{
				#region Create call object
				AuthenticateRequest authenticate = new AuthenticateRequest();
				authenticate.UserName = username;
				authenticate.Password = password;
				UsernameToken token = new UsernameToken(username, password, PasswordOption.SendPlainText);
				#endregion
				
				#region Use Web Service
				AuthenticateServiceWse authenticateService = new AuthenticateServiceWse();
				authenticateService.RequestSoapContext.Security.Tokens.Add(token);
				AuthenticateResponse result = authenticateService.Authenticate(authenticate);
				#endregion
				
				#region Look at response
				// A reply carrying a failure reason becomes a SecurityException here. The general
				// catch below wraps it again under Login Failed., with this exception as the inner
				// one.
				if(result.FailureReason != null)
				{
					throw new SecurityException(result.FailureReason);
				}
				return new LoginResult(result.UserID, result.AuthToken);
				#endregion
			}
			catch(System.Web.Services.Protocols.SoapHeaderException ex)
			{
				// SoapHeaderException derives from SoapException, so it has to be caught before
				// Exception; it is reported as a bad username or password.
				throw new SecurityException("Wrong username or password", ex);
			}
			catch(Exception ex)
			{
				throw new SecurityException("Login Failed.", ex);
			}
			
		}
		
		public bool CheckAuthorization(int loggedInUserID, int userID, string authToken, int desiredRoleID)
		{
			try
			{
				#region Create the Security Call object
				CheckAuthorizationRequest checkAuthRequest = new CheckAuthorizationRequest();
				checkAuthRequest.UserID = userID;
				checkAuthRequest.Role = new CheckAuthorizationRequestRole();
				checkAuthRequest.Role.ID = desiredRoleID;
				// The logged-in user's ID and auth token sign the request, while userID in the
				// body is the user whose role is checked.
				UsernameToken token = new UsernameToken(loggedInUserID.ToString(), authToken, PasswordOption.SendPlainText);
				#endregion
				
				#region Use Web Service
				CheckAuthorizationServiceWse checkAuthService = new CheckAuthorizationServiceWse();
				checkAuthService.RequestSoapContext.Security.Tokens.Add(token);
				CheckAuthorizationResponse result = checkAuthService.CheckAuthorization(checkAuthRequest);
				#endregion
				
				#region Look at response
				// Only Success counts as authorized; any other value returns false, while service
				// errors throw instead.
				if(result.AuthorizationDetails == CheckAuthorizationResponseAuthorizationDetails.Success){
					return true;
				}
				return false;
				#endregion
			}
			catch(Exception ex)
			{
				throw new SecurityException("Check Authorization Failed.", ex);
			}
		
		}

	}
}
