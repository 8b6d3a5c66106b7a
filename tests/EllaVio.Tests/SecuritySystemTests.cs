/*
 * Exercises the Security System's services on the running site through the generated proxies of
 * the systems that call them. It also hosts the helpers the other test classes share: Login, a
 * cached Token per sample user, Signed for WSE proxies, Eventually for one-way effects, SystemID,
 * and a raw Post whose UsernameToken header is written by hand. Login retries on a WebException
 * and Post resends when no SOAP envelope comes back, since a site's host may be restarting. The
 * tests change shared state such as passwords, employees, roles and subscriptions, and turn test
 * parallelism off for the whole assembly, so these changes and the static token cache are never
 * used by two tests at once.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using Authenticate = EllaVio.EmployeePortal.BusinessLayer.AuthenticateService;
using ChangePassword = EllaVio.EmployeePortal.BusinessLayer.ChangePasswordService;
using CheckAuthorization = EllaVio.EmployeePortal.BusinessLayer.CheckAuthorizationService;
using GetAuthorization = EllaVio.EmployeePortal.BusinessLayer.GetAuthorizationService;
using CheckAuthenticated = EllaVio.HRSystem.ServiceLayer.CheckAuthenticatedProxy;
using EmployeeRoles = EllaVio.HRApplication.BusinessLayer.GetEmployeeRolesProxy;
using EmployeeSystems = EllaVio.HRApplication.BusinessLayer.GetEmployeeSystemsProxy;
using PossibleRoles = EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy;
using PossibleSystems = EllaVio.HRApplication.BusinessLayer.GetPossibleSystemsProxy;
using Subscribe = EllaVio.LegacySystem.BusinessLayer.SubscribeProxy;
using Unsubscribe = EllaVio.LegacySystem.BusinessLayer.UnsubscribeProxy;
using EmployeeConfirmation = EllaVio.LegacySystem.BusinessLayer.UpdateEmployeeConfirmationProxy;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EllaVio.Tests
{
	/// <summary>
	/// The Security System's services on the running site (start.sh), through its callers' own
	/// proxies, with the users the directory tool made.
	/// </summary>
	public class SecuritySystemTests
	{
		/// <summary>
		/// The password every sample user starts with. Token logs in with it, so a test that
		/// changes a user's password has to put it back.
		/// </summary>
		internal const string InitialPassword = "INITIAL_PASSWORD_PLACEHOLDER_1";
		/// <summary>
		/// Base address of the Security System site. Post appends a service name and the endpoint
		/// extension to it.
		/// </summary>
		private const string Site = "http://localhost:10003/";

		[Fact]
		public void AuthenticateGivesATokenAndRefusesAWrongOrEmptyPassword()
		{
			Authenticate.AuthenticateResponse response = Login("Earl12", InitialPassword);
			Assert.Equal(12, response.UserID);
			Assert.NotEmpty(response.AuthToken);

			// A wrong password is a fault with the code FailedAuthentication. An empty one only
			// has to produce some fault.
			SoapException wrong = Assert.ThrowsAny<SoapException>(delegate { Login("Earl12", "wrong"); });
			Assert.Equal("FailedAuthentication", wrong.Code.Name);
			Assert.ThrowsAny<SoapException>(delegate { Login("Earl12", ""); });
		}

		[Fact]
		public void CheckAuthenticatedAnswersForTheTokenOnly()
		{
			string token = Login("Earl12", InitialPassword).AuthToken;
			// The same token is accepted for the user it was issued to, and a made-up one is
			// refused with a Failure answer rather than a fault.
			Assert.Equal(CheckAuthenticated.CheckAuthenticatedResponseAuthenticationDetails.Success, CheckToken(12, token));
			Assert.Equal(CheckAuthenticated.CheckAuthenticatedResponseAuthenticationDetails.Failure, CheckToken(12, "made-up"));
		}

		[Fact]
		public void ChangePasswordNeedsTheOldPasswordAndReplacesIt()
		{
			string token = Login("Howard13", InitialPassword).AuthToken;
			// A wrong old password answers Failure instead of raising a fault, and the password
			// stays as it was.
			Assert.Equal(ChangePassword.ChangePasswordResponseChangeStatus.Failure, NewPassword(token, "wrong", "Second-1"));

			Assert.Equal(ChangePassword.ChangePasswordResponseChangeStatus.Success, NewPassword(token, InitialPassword, "Second-1"));
			Assert.Equal(13, Login("Howard13", "Second-1").UserID);
			Assert.ThrowsAny<SoapException>(delegate { Login("Howard13", InitialPassword); });
			// Puts the initial password back so later logins of user 13 still work. It runs only
			// if every assertion above passed.
			NewPassword(token, "Second-1", InitialPassword);
		}

		[Fact]
		public void AuthorizationFollowsTheUsersRoles()
		{
			string token = Login("Michelson11", InitialPassword).AuthToken;
			// User 11 has role 2 but not role 1.
			Assert.Equal(CheckAuthorization.CheckAuthorizationResponseAuthorizationDetails.Success, HasRole(token, 11, 2));
			Assert.Equal(CheckAuthorization.CheckAuthorizationResponseAuthorizationDetails.Failure, HasRole(token, 11, 1));

			GetAuthorization.GetAuthorizationServiceWse service = new GetAuthorization.GetAuthorizationServiceWse();
			Sign(service.RequestSoapContext, 11, token);
			GetAuthorization.GetAuthorizationRequest request = new GetAuthorization.GetAuthorizationRequest();
			request.UserID = 11;
			GetAuthorization.GetAuthorizationResponseAuthorizationDetailsRole[] roles = service.GetAuthorization(request).AuthorizationDetails.Roles;
			Assert.Equal("Manager", roles[0].Name);
			// Role 2's name comes back as Manager, and it is the user's only role.
			Assert.Single(roles);
		}

		[Fact]
		public void TheSeededRolesAndSystemsComeBack()
		{
			string token = Login("Holmez10", InitialPassword).AuthToken;
			// Roles are nested by system. The first role on the first system of user 10 is
			// expected to be HR Representative.
			Assert.Equal("HR Representative", EmployeeRoles(token, 10).Systems[0].SystemRoles[0].Name);

			EmployeeSystems.GetEmployeeSystemsServiceWse systems = new EmployeeSystems.GetEmployeeSystemsServiceWse();
			Sign(systems.RequestSoapContext, 10, token);
			EmployeeSystems.GetEmployeeSystemsRequest employee = new EmployeeSystems.GetEmployeeSystemsRequest();
			employee.ID = 10;
			Assert.Equal("Employee Portal", systems.GetEmployeeSystems(employee).Systems[0].Name);

			PossibleRoles.GetPossibleRolesServiceWse roles = new PossibleRoles.GetPossibleRolesServiceWse();
			Sign(roles.RequestSoapContext, 10, token);
			PossibleRoles.GetPossibleRolesRequest forEmployee = new PossibleRoles.GetPossibleRolesRequest();
			forEmployee.ID = 10;
			// Three roles are possible for employee 10 on the first system returned.
			Assert.Equal(3, roles.GetPossibleRoles(forEmployee).Systems[0].SystemRoles.Length);

			Assert.Equal(2, SystemID(token, "HR Application"));
		}

		[Fact]
		public void EmployeeChangeAddsTheEmployeeAndRoleChangeGrantsAndRevokes()
		{
			string token = Login("Holmez10", InitialPassword).AuthToken;
			// Adds employee 40 with an account requested on system 1. Post fails the test if the
			// answer holds a SOAP fault.
			Post("EmployeeChangeService", "EmployeeChange", 10, token,
				"<EmployeeDetails><ID>40</ID><Operation>Added</Operation><FirstName>Tess</FirstName><LastName>Tester</LastName>" +
				"<DateOfBirth>1970-01-01</DateOfBirth><Address><City>Austin</City></Address><ContactInfo><Email>tess@example.com</Email></ContactInfo>" +
				"<RequestedSystems><System><ID>1</ID><Operation>Add</Operation></System></RequestedSystems></EmployeeDetails>");
			try
			{
				// A new user's name is the last name followed by the id. The password is the
				// default one the added employee is given.
				Authenticate.AuthenticateResponse tester = Login("Tester40", "<DEFAULT_PASSWORD>");
				Assert.Equal(40, tester.UserID);
				// An update keeps the password question that the user chose.
				Post("ChangePasswordService", "ChangePassword", 40, tester.AuthToken, "<PasswordInfo><UserID>40</UserID><Passwords>" +
					"<NewPassword>Second-1</NewPassword><OldPassword>&lt;DEFAULT_PASSWORD&gt;</OldPassword><PasswordQuestion>First pet</PasswordQuestion></Passwords></PasswordInfo>");
				// The update message carries no password question, and the assertion after it
				// checks the question set above survives.
				Post("EmployeeChangeService", "EmployeeChange", 10, token,
					"<EmployeeDetails><ID>40</ID><Operation>Updated</Operation><FirstName>Tess</FirstName><LastName>Tester</LastName><Address /><ContactInfo /></EmployeeDetails>");
				Assert.Equal("First pet", DirectoryToolTests.OpenDirectory().User(40, "PasswordQuestion"));
				ChangeRole(token, "Granted");
				Assert.Equal("Employee", EmployeeRoles(token, 40).Systems[0].SystemRoles[0].Name);
				ChangeRole(token, "Revoked");
				// After the revoke, SystemRoles comes back null rather than as an empty array.
				Assert.Null(EmployeeRoles(token, 40).Systems[0].SystemRoles);
				// An employee with no system accounts is deleted too.
				Post("EmployeeChangeService", "EmployeeChange", 10, token,
					"<EmployeeDetails><ID>41</ID><Operation>Added</Operation><FirstName>Tim</FirstName><LastName>Tester</LastName><Address /><ContactInfo /></EmployeeDetails>");
				Post("EmployeeChangeService", "EmployeeChange", 10, token,
					"<EmployeeDetails><ID>41</ID><Operation>Deleted</Operation><LastName>Tester</LastName><Address /><ContactInfo /></EmployeeDetails>");
			}
			finally
			{
				// Deleting employee 40 in finally removes it even when an assertion above failed.
				Post("EmployeeChangeService", "EmployeeChange", 10, token,
					"<EmployeeDetails><ID>40</ID><Operation>Deleted</Operation><LastName>Tester</LastName><Address /><ContactInfo /></EmployeeDetails>");
			}
		}

		[Fact]
		public void SubscribeAddsALegacySystemThatUnsubscribeRemoves()
		{
			string token = Login("Holmez10", InitialPassword).AuthToken;
			Subscribe.SubscribeServiceWse subscribe = new Subscribe.SubscribeServiceWse();
			Sign(subscribe.RequestSoapContext, 10, token);
			Subscribe.SubscribeRequest subscription = new Subscribe.SubscribeRequest();
			subscription.System = new Subscribe.SubscribeRequestSystem();
			subscription.System.Name = "Old Payroll";
			subscription.System.Description = "Legacy payroll";
			subscription.AccessPoints = new Subscribe.SubscribeRequestAccessPoints();
			subscription.AccessPoints.GetPossibleRoles = "http://localhost:10002/GetPossibleRolesService.asmx";
			subscription.AccessPoints.UpdateEmployee = "http://localhost:10002/UpdateEmployeeService.asmx";
			subscription.AccessPoints.UpdateEmployeeRoles = "http://localhost:10002/UpdateEmployeeRolesService.asmx";
			// The id the Subscribe answer gives must match the one GetPossibleSystems lists under
			// the same name.
			int systemID = subscribe.Subscribe(subscription).System.Id;
			Assert.Equal(systemID, SystemID(token, "Old Payroll"));

			Unsubscribe.UnsubscribeServiceWse unsubscribe = new Unsubscribe.UnsubscribeServiceWse();
			Sign(unsubscribe.RequestSoapContext, 10, token);
			Unsubscribe.UnsubscribeRequest system = new Unsubscribe.UnsubscribeRequest();
			system.System = new Unsubscribe.UnsubscribeRequestSystem();
			system.System.Id = systemID;
			system.System.Name = "Old Payroll";
			unsubscribe.Unsubscribe(system);
			// SystemID gives 0 when no system has the name, so this shows the unsubscribed system
			// is gone.
			Assert.Equal(0, SystemID(token, "Old Payroll"));
		}

		[Fact]
		public void ALegacyConfirmationUpdatesTheSystemUsersStatus()
		{
			EmployeeConfirmation.UpdateEmployeeConfirmationRequest confirmation = new EmployeeConfirmation.UpdateEmployeeConfirmationRequest();
			confirmation.Id = 12;
			confirmation.SystemId = "1";
			confirmation.SystemUserName = "eearl";
			confirmation.Operation = EmployeeConfirmation.UpdateEmployeeConfirmationRequestOperation.Updated;
			confirmation.Status = "Success";
			// Sent through a proxy with no security token added.
			new EmployeeConfirmation.UpdateEmployeeConfirmationServiceWse().UpdateEmployeeConfirmation(confirmation);

			// The expected value is the system user name followed by a status field, read for
			// employee 12's account on system 1.
			Assert.Equal("eearl 2", DirectoryToolTests.OpenDirectory().SystemUser(12, 1));
		}

		/// <summary>
		/// Static token cache keyed by user name and shared across the assembly's tests. Token
		/// overwrites an entry when the Security System no longer accepts it, and never removes
		/// one.
		/// </summary>
		private static readonly System.Collections.Hashtable tokens = new System.Collections.Hashtable();

		/// <summary>
		/// The service signed with a token of the sample user of that id (10 Holmez10, 11 Michelson11,
		/// 12 Earl12), as the Employee Portal signs its calls.
		/// </summary>
		internal static T Signed<T>(T service, int userID) where T : Microsoft.Web.Services2.WebServicesClientProtocol
		{
			// The Username carries the id as given, and the password is the token of the user
			// UserName maps that id to.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), Token(UserName(userID)), PasswordOption.SendPlainText));
			return service;
		}

		internal static string UserName(int userID)
		{
			// Any id other than 10 and 11 maps to user 12's name. An id of 13 would therefore be
			// signed with user 12's token.
			return userID == 10 ? "Holmez10" : userID == 11 ? "Michelson11" : "Earl12";
		}

		/// <summary>
		/// A token of the user (last name + id, first password) for the tests of the other systems:
		/// the one already had while the Security System still accepts it, else a new login.
		/// </summary>
		internal static string Token(string userName)
		{
			// The user id is the name's trailing digits, so a name ending in 10 gives 10.
			int userID = int.Parse(Regex.Match(userName, "[0-9]+$").Value);
			string token = (string)tokens[userName];
			bool valid;
			try
			{
				// A cached token is reused only if the Security System still answers Success for
				// it. Otherwise a fresh login follows.
				valid = token != null && CheckToken(userID, token) == CheckAuthenticated.CheckAuthenticatedResponseAuthenticationDetails.Success;
			}
			catch (WebException)
			{
				// A WebException while checking, such as when the site is restarting, counts as
				// invalid. Login then waits for the site to come back.
				valid = false;
			}
			if (!valid)
			{
				token = Login(userName, InitialPassword).AuthToken;
				tokens[userName] = token;
			}
			return token;
		}

		/// <summary>Whether the condition comes true within the seconds given (ten by default): what one
		/// system hands on to another one-way arrives a little later.</summary>
		internal static bool Eventually(Func<bool> condition, int seconds = 10)
		{
			// Polls every 250 ms, four times per second given. The default 10 seconds gives 40
			// checks, and 120 gives 480, plus whatever time the checks themselves take.
			for (int i = 0; i < seconds * 4; i++)
			{
				try
				{
					// A condition that throws counts as not yet true, so a lookup of something
					// still on its way keeps being retried.
					if (condition())
						return true;
				}
				catch (Exception)
				{
				}
				System.Threading.Thread.Sleep(250);
			}
			return false;
		}
		/// <summary>
		/// The credentials go both into the WS-Security UsernameToken and into the request body. A
		/// SoapException, such as a wrong password, is not caught and surfaces at once.
		/// </summary>
		internal static Authenticate.AuthenticateResponse Login(string userName, string password)
		{
			Authenticate.AuthenticateServiceWse service = new Authenticate.AuthenticateServiceWse();
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userName, password, PasswordOption.SendPlainText));
			Authenticate.AuthenticateRequest request = new Authenticate.AuthenticateRequest();
			request.UserName = userName;
			request.Password = password;
			// A site whose host has ended is started again (start.sh): wait for it as a client would.
			for (int attempt = 0; ; attempt++)
			{
				try
				{
					return service.Authenticate(request);
				}
				catch (WebException)
				{
					// Up to 31 attempts with a one-second pause between them. The 31st
					// WebException is rethrown.
					if (attempt == 30)
						throw;
					System.Threading.Thread.Sleep(1000);
				}
			}
		}

		private static void Sign(Microsoft.Web.Services2.SoapContext context, int userID, string token)
		{
			// Adds a plain-text UsernameToken with the id as user name and the token as password,
			// as Signed does but with a token the caller supplies.
			context.Security.Tokens.Add(new UsernameToken(userID.ToString(), token, PasswordOption.SendPlainText));
		}

		/// <summary>
		/// Uses the plain proxy, which adds no security token. The token under test travels only in
		/// the request body.
		/// </summary>
		private static CheckAuthenticated.CheckAuthenticatedResponseAuthenticationDetails CheckToken(int userID, string token)
		{
			CheckAuthenticated.CheckAuthenticatedRequest request = new CheckAuthenticated.CheckAuthenticatedRequest();
			request.UserID = userID;
			request.AuthToken = token;
			return new CheckAuthenticated.CheckAuthenticatedService().CheckAuthenticated(request).AuthenticationDetails;
		}

		private static ChangePassword.ChangePasswordResponseChangeStatus NewPassword(string token, string oldPassword, string newPassword)
		{
			ChangePassword.ChangePasswordServiceWse service = new ChangePassword.ChangePasswordServiceWse();
			// User 13 is fixed here, both in the signature and in the request.
			Sign(service.RequestSoapContext, 13, token);
			ChangePassword.ChangePasswordRequest request = new ChangePassword.ChangePasswordRequest();
			request.UserID = 13;
			request.Passwords = new ChangePassword.ChangePasswordRequestPasswords();
			request.Passwords.OldPassword = oldPassword;
			request.Passwords.NewPassword = newPassword;
			return service.ChangePassword(request).ChangeStatus;
		}

		private static CheckAuthorization.CheckAuthorizationResponseAuthorizationDetails HasRole(string token, int userID, int roleID)
		{
			CheckAuthorization.CheckAuthorizationServiceWse service = new CheckAuthorization.CheckAuthorizationServiceWse();
			// Signed as the user whose role is being checked.
			Sign(service.RequestSoapContext, userID, token);
			CheckAuthorization.CheckAuthorizationRequest request = new CheckAuthorization.CheckAuthorizationRequest();
			request.UserID = userID;
			request.Role = new CheckAuthorization.CheckAuthorizationRequestRole();
			request.Role.ID = roleID;
			return service.CheckAuthorization(request).AuthorizationDetails;
		}

		private static EmployeeRoles.GetEmployeeRolesResponse EmployeeRoles(string token, int employeeID)
		{
			EmployeeRoles.GetEmployeeRolesServiceWse service = new EmployeeRoles.GetEmployeeRolesServiceWse();
			// Always signed as user 10, whichever employee's roles are asked for.
			Sign(service.RequestSoapContext, 10, token);
			EmployeeRoles.GetEmployeeRolesRequest request = new EmployeeRoles.GetEmployeeRolesRequest();
			request.ID = employeeID;
			return service.GetEmployeeRoles(request);
		}

		/// <summary>The id of the subscribed system of that name, or 0.</summary>
		internal static int SystemID(string token, string name)
		{
			PossibleSystems.GetPossibleSystemsServiceWse service = new PossibleSystems.GetPossibleSystemsServiceWse();
			Sign(service.RequestSoapContext, 10, token);
			// Returns the first system with exactly that name. A name listed twice gives the first
			// one's id.
			foreach (PossibleSystems.GetPossibleSystemsResponseSystem system in service.GetPossibleSystems().Systems)
			{
				if (system.Name == name)
				{
					return system.ID;
				}
			}
			return 0;
		}

		/// <summary>RoleChange of the Employee role on the Employee Portal for employee 40.</summary>
		private static void ChangeRole(string token, string operation)
		{
			// Role 3 on system 1 for employee 40, with the operation text (Granted or Revoked)
			// written straight into the XML.
			Post("RoleChangeService", "RoleChange", 10, token, "<RolesDetails><EmployeeID>40</EmployeeID><Systems><System><ID>1</ID><SystemRoles>" +
				"<Role><ID>3</ID><Operation>" + operation + "</Operation></Role></SystemRoles></System></Systems></RolesDetails>");
		}

		/// <summary>
		/// A call the way the message broker's SecurityUtility makes it, for the services whose
		/// callers do not build yet.
		/// </summary>
		private static void Post(string service, string method, int userID, string token, string body)
		{
			// Fails the test if the answer holds a SOAP fault. An empty answer after every resend
			// passes this check.
			Assert.DoesNotContain("soap:Fault", Post(Site + service + ".asmx", "http://EllaVio.com/SecuritySystem/" + service, method, userID, token, body));
		}

		/// <summary>
		/// A wrapped SOAP call signed with a UsernameToken; the response text, a fault's included. A
		/// call that gets no SOAP answer (a host that start.sh is starting again lost it) is sent again
		/// as a client would.
		/// </summary>
		internal static string Post(string url, string ns, string method, int userID, string token, string body)
		{
			// Sends up to three times, two seconds apart. The third answer is returned whether or
			// not it is SOAP.
			for (int attempt = 0; ; attempt++)
			{
				string answer = Send(url, ns, method, userID, token, body);
				// Any answer holding an envelope ends the loop, a fault included. Only a non-SOAP
				// or empty answer is resent.
				if (answer.Contains("soap:Envelope") || attempt == 2)
					return answer;
				System.Threading.Thread.Sleep(2000);
			}
		}

		private static string Send(string url, string ns, string method, int userID, string token, string body)
		{
			WebClient client = new WebClient();
			client.Headers.Add("Content-Type", "text/xml; charset=utf-8");
			client.Headers.Add("SOAPAction", "\"" + ns + "/" + method + "\"");
			try
			{
				// The WS-Security header is written by hand, with the user id as Username and the
				// token as a plain-text Password. The body is wrapped in an element named after
				// the method in the service's namespace.
				return client.UploadString(url,
					"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Header>" +
					"<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\">" +
					"<wsse:UsernameToken><wsse:Username>" + userID + "</wsse:Username><wsse:Password>" + token + "</wsse:Password></wsse:UsernameToken>" +
					"</wsse:Security></soap:Header><soap:Body><" + method + " xmlns=\"" + ns + "\">" + body + "</" + method + "></soap:Body></soap:Envelope>");
			}
			catch (WebException ex)
			{
				// An error status still returns its body, usually a fault. No response at all,
				// such as a refused connection, gives an empty string that Post resends.
				return ex.Response == null ? "" : new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
			}
		}
	}
}
