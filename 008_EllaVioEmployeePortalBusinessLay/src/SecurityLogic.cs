/*
 * Wraps four security web service calls in static methods that turn plain arguments into SOAP
 * requests and turn responses into portal types. Login authenticates with the caller's user name
 * and password and returns a token and user ID. ChangePassword, GetAuthorization and
 * CheckAuthorization instead attach a UsernameToken built from the employee ID and an auth token.
 * Each call creates a fresh proxy and keeps no state between calls. Security faults become an
 * ApplicationException with a "Not authorized" message, and other SOAP faults become one with a
 * failure message; both keep the original as the inner exception.
 */
using System;
using System.Globalization;
using System.Security;
using System.Web.Services.Protocols;
using EllaVio.EmployeePortal.BusinessLayer.AuthenticateService;
using EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService;
using EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService;
using EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.EmployeePortal.BusinessLayer {
	/// <summary>
	/// Static-only; the private constructor prevents instances.
	/// </summary>
	public sealed class SecurityLogic {
		/// <summary>
		/// Role IDs to pass as the desiredRoleId argument of CheckAuthorization.
		/// </summary>
		public const int HRRepresentativeRoleID = 1;
		public const int ManagerRoleID = 2;
		public const int EmployeeRoleID = 3;

		private SecurityLogic () {}

		public static LoginResult Login (string username, string password)
		{
			AuthenticateRequest request = new AuthenticateRequest ();
			request.UserName = username;
			request.Password = password;

			try {
				UsernameToken token = new UsernameToken (username,
									 password,
									 PasswordOption.SendPlainText);

				AuthenticateServiceWse wse = new AuthenticateServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				AuthenticateResponse response = wse.Authenticate (request);

				// A null token means the service refused the login. The SecurityException thrown
				// here is not one of the caught types, so it reaches the caller unwrapped and
				// carries the service's FailureReason.
				if (response.AuthToken == null) {
					throw new SecurityException (response.FailureReason);
				}

				return new LoginResult (response);
			} catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to login.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Login Failed.", e);
			}
		}

		public static int ChangePassword (string authToken, int empId, string oldPassword, string newPassword)
		{
			ChangePasswordRequestPasswords passwords = new ChangePasswordRequestPasswords ();
			passwords.OldPassword = oldPassword;
			passwords.NewPassword = newPassword;
			// Password recovery questions are not used right now.
			passwords.PasswordQuestion = "";
			passwords.PasswordAnswer = "";

			ChangePasswordRequest request = new ChangePasswordRequest ();
			request.UserID = empId;
			request.Passwords = passwords;

			try {
				// The employee ID, formatted with the invariant culture, serves as the user name
				// and the auth token serves as the password; the same pattern recurs in every
				// later call here.
				UsernameToken token = new UsernameToken (empId.ToString (CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				ChangePasswordServiceWse wse = new ChangePasswordServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				ChangePasswordResponse response = wse.ChangePassword (request);

				// Only an explicit Failure status throws. This ApplicationException is raised
				// inside the try but matches neither catch clause, so the caller sees the
				// service's reason directly.
				if (response.ChangeStatus == ChangePasswordResponseChangeStatus.Failure) {
					throw new ApplicationException (response.FailureReason);
				}

				return response.UserID;
			} catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to change password.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Change Password Failed.", e);
			}
		}

		public static RoleData[] GetAuthorization (string authToken, int empId)
		{
			GetAuthorizationRequest request = new GetAuthorizationRequest ();
			request.UserID = empId;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				GetAuthorizationServiceWse wse = new GetAuthorizationServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				GetAuthorizationResponse response = wse.GetAuthorization (request);

				if (response.AuthorizationDetails == null) {
					throw new ApplicationException ("GetAuthorization did not "
									+ "return a valid response.");
				}

				// Maps each returned role one-to-one into a RoleData array of the same length and
				// order; a response with zero roles yields an empty array.
				RoleData[] authDetails = new RoleData [response.AuthorizationDetails.Roles.Length];
				for (int i = 0; i < response.AuthorizationDetails.Roles.Length; i++) {
					authDetails [i] = new RoleData (response.AuthorizationDetails.Roles [i]);
				}

				return authDetails;
			} catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to get authorization.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Get Authorization Failed.", e);
			}
		}

		public static bool CheckAuthorization (string authToken, int empId, int desiredRoleId)
		{
			CheckAuthorizationRequest request = new CheckAuthorizationRequest ();
			request.UserID = empId;
			request.Role = new CheckAuthorizationRequestRole ();
			request.Role.ID = desiredRoleId;

			try {
				UsernameToken token = new UsernameToken (empId.ToString(CultureInfo.InvariantCulture),
									 authToken,
									 PasswordOption.SendPlainText);

				CheckAuthorizationServiceWse wse = new CheckAuthorizationServiceWse ();
				wse.RequestSoapContext.Security.Tokens.Add (token);

				CheckAuthorizationResponse response = wse.CheckAuthorization (request);

				// Any status other than Success, including Failure, reports false rather than
				// throwing.
				if (response.AuthorizationDetails == CheckAuthorizationResponseAuthorizationDetails.Success) {
					return true;
				}

				return false;
			} catch (Microsoft.Web.Services2.Security.SecurityFault e) {
				throw new ApplicationException ("Not authorized to check authorization.", e);
			} catch (SoapException e) {
				throw new ApplicationException ("Check Authorization Failed.", e);
			}
		}
	}
}
