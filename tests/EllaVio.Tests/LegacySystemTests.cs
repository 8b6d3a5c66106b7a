/*
 * Checks the legacy site's services by their effects: the Security System's record of the
 * subscription, the directory's system users, and the legacy program's XML store, read straight
 * from the running site's folder. Setup clears any leftover subscription before subscribing. It
 * checks the returned id against the Security System's and against the site's Web.config, then
 * waits until the restarted site reports the new id. Tests send employee and role changes straight
 * to the Security System's change services for a random employee, then reload the store to see the
 * legacy user follow.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using EmployeePossibleRoles = EllaVio.HRApplication.BusinessLayer.GetPossibleRolesProxy;
using PossibleRoles = EllaVio.SecuritySystem.BusinessLayer.GetPossibleRolesProxy;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Legacy System's services on the running site, called as the Security System calls
	/// them. Each test subscribes the Legacy System through its own Subscribe with an HR
	/// representative's token (the Security System stores it and its roles and starts the legacy
	/// role timer; Subscribe writes the new SystemId into the site's config, which restarts the
	/// site), and unsubscribes at the end.
	/// </summary>
	public class LegacySystemTests : IDisposable
	{
		/// <summary>
		/// Base address of the legacy site. Legacy adds the method and Service.asmx to it.
		/// </summary>
		private const string Site = "http://localhost:10002/";
		/// <summary>
		/// The running site's folder, five levels up from the test binaries. The tests read its
		/// Web.config and Database/Legacy.xml.
		/// </summary>
		private static readonly string SiteFolder = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/sites/10002"));
		private readonly string token;
		/// <summary>
		/// The id the Security System gave this subscription. Changes, role lookups and store
		/// checks are addressed to it.
		/// </summary>
		private readonly int systemID;
		// The Security System keeps a deleted employee's system users: each test takes a new employee.
		private readonly int employeeID = new Random().Next(1000, 100000);

		public LegacySystemTests()
		{
			token = SecuritySystemTests.Token("Holmez10");
			// SystemID yields 0 when no such system exists, so a subscription left by an earlier
			// run is removed first.
			if (SecuritySystemTests.SystemID(token, "Legacy System") != 0)
				Legacy("Unsubscribe", "", token);
			// The body is empty. Subscribe registers the site with this test's token.
			string subscribed = Legacy("Subscribe", "", token);
			systemID = SecuritySystemTests.SystemID(token, "Legacy System");
			// The id in the answer must match the Security System's listing and the SystemId that
			// Subscribe wrote into the site's config.
			Assert.Contains("<SubscribeResult>" + systemID + "</SubscribeResult>", subscribed);
			Assert.Contains("<add key=\"SystemId\" value=\"" + systemID + "\" />", File.ReadAllText(Path.Combine(SiteFolder, "Web.config")));
			// A request that comes while the old application unloads waits for the proxy's timeout.
			System.Threading.Thread.Sleep(3000);
			// Polls until GetPossibleRoles reports the new id, so the site is running with the
			// rewritten config before a test starts.
			SecuritySystemTests.Eventually(delegate { return Legacy("GetPossibleRoles", "", token).Contains("<Id>" + systemID + "</Id>"); });
		}

		public void Dispose()
		{
			// Runs after every test, so each test ends with the legacy system unsubscribed.
			Legacy("Unsubscribe", "", token);
		}

		[Fact]
		public void GetPossibleRolesReturnsTheLegacyProgramsRolesUnderTheSystemId()
		{
			// Calls the Security System's proxy without a token.
			PossibleRoles.PossibleRoles roles = new PossibleRoles.GetPossibleRolesServiceWse().GetPossibleRoles();
			Assert.Equal(systemID.ToString(), roles.System.Id);
			// The legacy program's three roles must come back in this order.
			Assert.Equal(new string[] { "Clerk", "Supervisor", "Administrator" },
				Array.ConvertAll(roles.Roles, delegate(PossibleRoles.PossibleRolesRole role) { return role.Name; }));
		}

		[Fact]
		public void SubscribeNeedsTheCallersTokenAndUnsubscribeRemovesTheSystem()
		{
			// The response text must carry FailedAuthentication when the token is made up.
			Assert.Contains("FailedAuthentication", Legacy("Subscribe", "", "made-up"));
			Legacy("Unsubscribe", "", token);
			// After Unsubscribe the Security System lists no Legacy System, so SystemID yields 0.
			Assert.Equal(0, SecuritySystemTests.SystemID(token, "Legacy System"));
		}

		[Fact]
		public void UpdateEmployeeAddsUpdatesAndDeletesTheLegacyUserAndConfirms()
		{
			EmployeeChange("Added", "Austin");
			// The directory answers with two parts separated by a space. The first is the user's
			// name in the legacy store, and the second is checked against 2.
			string[] systemUser = DirectoryToolTests.OpenDirectory().SystemUser(employeeID, systemID).Split(' ');
			Assert.Equal("2", systemUser[1]);
			Assert.Equal("Austin", LegacyUser(systemUser[0]).GetAttribute("City"));

			EmployeeChange("Updated", "Dallas");
			// The same user name now shows the updated city.
			Assert.Equal("Dallas", LegacyUser(systemUser[0]).GetAttribute("City"));

			EmployeeChange("Deleted", "Dallas");
			// Deleted removes the user from the store, so the lookup yields null.
			Assert.Null(LegacyUser(systemUser[0]));
		}

		[Fact]
		public void UpdateEmployeeRolesGrantsAndRevokesLegacyRoles()
		{
			EmployeeChange("Added", "Austin");
			try
			{
				string userName = DirectoryToolTests.OpenDirectory().SystemUser(employeeID, systemID).Split(' ')[0];
				// Role ids belong to the Security System, so the id of Supervisor is looked up.
				// RoleID yields 0 if no role of that name is offered.
				int supervisor = RoleID("Supervisor");
				RoleChange(supervisor, "Granted");
				// The store keeps a granted role as a Role child with an Id attribute, which must
				// read 2 here.
				Assert.Equal("2", LegacyUser(userName).SelectSingleNode("Role/@Id").Value);
				RoleChange(supervisor, "Revoked");
				Assert.Null(LegacyUser(userName).SelectSingleNode("Role"));
			}
			finally
			{
				// Deletes the test's employee even when an assertion fails.
				EmployeeChange("Deleted", "Austin");
			}
		}

		[Fact]
		public void AnEmployeeAddedInTheHRSystemReachesTheLegacyProgramThroughTheBroker()
		{
			// Adds the employee through the HR site with user 10 and this test's token, asking for
			// the subscribed legacy system.
			string added = SecuritySystemTests.Post("http://localhost:10006/Employee Services/AddEmployeeService.asmx", "http://EllaVio.com/HRSystem/AddEmployeeService",
				"AddEmployee", 10, token, "<EmployeeDetails><Employee><FirstName>Lia</FirstName><LastName>Legato</LastName><City>Austin</City>" +
				"<DateOfBirth>1981-01-01</DateOfBirth><DateOfJoining>2021-01-01</DateOfJoining><Department><ID>3</ID></Department><Title><ID>4</ID></Title>" +
				"<Manager><ID>11</ID></Manager><EmployeeSystems><EmployeeSystem><id>" + systemID + "</id><Operation>Add</Operation></EmployeeSystem>" +
				"</EmployeeSystems></Employee></EmployeeDetails>");
			// The new id is the first number inside an ID element of the response text.
			int id = int.Parse(System.Text.RegularExpressions.Regex.Match(added, "<ID>([0-9]+)</ID>").Groups[1].Value);
			try
			{
				DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
				string[] systemUser = null;
				// Split runs inside the delegate, so the last value fetched stays in systemUser
				// for the asserts after the wait. Eventually gets 15 here.
				SecuritySystemTests.Eventually(delegate { systemUser = directory.SystemUser(id, systemID).Split(' '); return systemUser[1] == "2"; }, 15);
				Assert.Equal("2", systemUser[1]);
				Assert.Equal("Austin", LegacyUser(systemUser[0]).GetAttribute("City"));
			}
			finally
			{
				SecuritySystemTests.Post("http://localhost:10006/Employee Services/DeleteEmployeeService.asmx", "http://EllaVio.com/HRSystem/DeleteEmployeeService",
					"DeleteEmployee", 10, token, "<EmployeeDetails><Employee><ID>" + id + "</ID></Employee></EmployeeDetails>");
			}
		}

		/// <summary>A change of the test's employee as the message broker hands it to the Security System.</summary>
		private void EmployeeChange(string operation, string city)
		{
			// Only an Added change lists the requested system. Updated and Deleted send the same
			// employee, with only the city varying.
			Assert.DoesNotContain("soap:Fault", SecuritySystemTests.Post("http://localhost:10003/EmployeeChangeService.asmx",
				"http://EllaVio.com/SecuritySystem/EmployeeChangeService", "EmployeeChange", 10, token,
				"<EmployeeDetails><ID>" + employeeID + "</ID><Operation>" + operation + "</Operation><FirstName>Lena</FirstName><LastName>Legacy</LastName>" +
				"<DateOfBirth>1970-01-01</DateOfBirth><Address><City>" + city + "</City></Address><ContactInfo><Email>lena@example.com</Email></ContactInfo>" +
				(operation == "Added" ? "<RequestedSystems><System><ID>" + systemID + "</ID><Operation>Add</Operation></System></RequestedSystems>" : "") +
				"</EmployeeDetails>"));
		}

		private void RoleChange(int roleID, string operation)
		{
			// Sends one role change of the test's employee for the subscribed system to the
			// Security System.
			Assert.DoesNotContain("soap:Fault", SecuritySystemTests.Post("http://localhost:10003/RoleChangeService.asmx",
				"http://EllaVio.com/SecuritySystem/RoleChangeService", "RoleChange", 10, token,
				"<RolesDetails><EmployeeID>" + employeeID + "</EmployeeID><Systems><System><ID>" + systemID + "</ID><SystemRoles><Role><ID>" + roleID +
				"</ID><Operation>" + operation + "</Operation></Role></SystemRoles></System></Systems></RolesDetails>"));
		}

		/// <summary>The Security System's id of the Legacy System's role of that name, as offered for the test's employee.</summary>
		private int RoleID(string name)
		{
			EmployeePossibleRoles.GetPossibleRolesServiceWse service = new EmployeePossibleRoles.GetPossibleRolesServiceWse();
			// Unlike Legacy, this attaches the username token to the proxy itself, with user 10.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("10", token, PasswordOption.SendPlainText));
			EmployeePossibleRoles.GetPossibleRolesRequest request = new EmployeePossibleRoles.GetPossibleRolesRequest();
			request.ID = employeeID;
			// Scans every system's roles and returns the first one matching both the
			// subscription's id and the name, or 0 if none matches.
			foreach (EmployeePossibleRoles.GetPossibleRolesResponseSystem system in service.GetPossibleRoles(request).Systems)
				foreach (EmployeePossibleRoles.GetPossibleRolesResponseSystemRole role in system.SystemRoles)
					if (system.ID == systemID && role.Name == name)
						return role.ID;
			return 0;
		}

		/// <summary>The user of that name in the legacy program's store, or null.</summary>
		private static XmlElement LegacyUser(string userName)
		{
			XmlDocument store = new XmlDocument();
			// The store is reloaded from disk on every call, so it reflects the legacy program's
			// latest write.
			store.Load(Path.Combine(SiteFolder, "Database/Legacy.xml"));
			// A missing User gives null, and the cast keeps it null.
			return (XmlElement) store.SelectSingleNode("/Legacy/Users/User[@UserName='" + userName + "']");
		}

		private static string Legacy(string method, string body, string token)
		{
			// The token is a parameter, so Subscribe can be tried with a made-up one while the
			// field stays valid.
			return SecuritySystemTests.Post(Site + method + "Service.asmx", "http://EllaVio.com/LegacySystem/" + method + "Service", method, 10, token, body);
		}
	}
}
