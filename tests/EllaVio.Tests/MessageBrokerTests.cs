/*
 * Drives the message broker and the legacy role timer through their generated SOAP proxies against
 * the running sites. It checks the effects in the Security System's directory or trace log, not in
 * the broker's replies. Each test instance draws its own random employee id. The helpers build HR
 * change messages for that id, sign them with a cached token of user 10, and publish them.
 * Publication is one-way, so every directory check is polled through
 * SecuritySystemTests.Eventually. The tests that add an employee end by publishing its deletion.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using Publish = EllaVio.HRSystem.BusinessLayer.MessageBrokerPublishProxy;
using Timer = EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy;

namespace EllaVio.Tests
{
	/// <summary>
	/// The message broker and the legacy role timer on their running sites: HR changes published to
	/// the broker reach the Security System's directory; the broker's Subscribe and Unsubscribe;
	/// the timer calling back the Security System.
	/// </summary>
	public class MessageBrokerTests
	{
		/// <summary>
		/// Base address of the broker site. The publish, Subscribe and Unsubscribe endpoint file
		/// names are appended to it.
		/// </summary>
		private const string Broker = "http://localhost:10012/";
		/// <summary>
		/// The Security System site's trace log, found by walking five directories up from the test
		/// binaries into the run directory. Refreshes counts lines in it.
		/// </summary>
		private static readonly string SecurityTrace = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/sites/10003/log/trace.log"));
		/// <summary>
		/// Fetched once per test instance. Token reuses a cached token while the Security System
		/// still accepts it. The id 10 in that user name must match the Username "10" that Signed
		/// and the refused-token test put next to it.
		/// </summary>
		private readonly string token = SecuritySystemTests.Token("Holmez10");
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own id in 100000 to
		/// 999999. This keeps an employee left by an earlier run from clashing with this one.
		/// </summary>
		private readonly int employeeID = new Random().Next(100000, 1000000);

		[Fact]
		public void AnEmployeeChangePublishedToTheBrokerIsAddedUpdatedAndDeletedInTheDirectory()
		{
			DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
			PublishEmployee(Publish.OperationEnum.Added, "Brokerman");
			// The directory's user name is the last name followed by the id. For id 123456 it
			// would read Brokerman123456.
			Assert.True(SecuritySystemTests.Eventually(delegate { return directory.UserName(employeeID) == "Brokerman" + employeeID; }));
			// The account on system 1 can only come from the Added message, since EmployeeChange
			// requests system 1 for that operation alone.
			Assert.True(SecuritySystemTests.Eventually(delegate { return directory.SystemUser(employeeID, 1) != null; }));

			PublishEmployee(Publish.OperationEnum.Updated, "Brokerfrau");
			Assert.True(SecuritySystemTests.Eventually(delegate { return directory.User(employeeID, "sn") == "Brokerfrau"; }));

			PublishEmployee(Publish.OperationEnum.Deleted, "Brokerfrau");
			// HasUser turns any lookup failure into false, so this waits until looking the
			// employee up starts failing.
			Assert.True(SecuritySystemTests.Eventually(delegate { return !HasUser(directory); }));
		}

		[Fact]
		public void ARoleChangePublishedToTheBrokerGrantsAndRevokesTheRole()
		{
			DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
			PublishEmployee(Publish.OperationEnum.Added, "Rolemann");
			// The deletion sits in finally so that a failed assertion still removes the employee
			// this test added.
			try
			{
				// Waits until the add has been applied before publishing the grant, since both
				// messages travel one-way and could otherwise arrive out of order.
				Assert.True(SecuritySystemTests.Eventually(delegate { return directory.UserName(employeeID) == "Rolemann" + employeeID; }));
				PublishRole(Publish.RoleOperationEnum.Granted);
				// PublishRole always sends role 3 on system 1, so membership of role 3 is what the
				// grant and the revoke toggle.
				Assert.True(SecuritySystemTests.Eventually(delegate { return directory.IsMember(3, employeeID); }));
				PublishRole(Publish.RoleOperationEnum.Revoked);
				Assert.True(SecuritySystemTests.Eventually(delegate { return !directory.IsMember(3, employeeID); }));
			}
			finally
			{
				PublishEmployee(Publish.OperationEnum.Deleted, "Rolemann");
			}
		}

		[Fact]
		public void APublishWithARefusedTokenIsAFaultAndChangesNothing()
		{
			Publish.MessageBroker_Publish_WSHRChangePublishPortWse broker = new Publish.MessageBroker_Publish_WSHRChangePublishPortWse();
			broker.Url = Broker + "MessageBroker_Publish_WSHRChangePublishPort.asmx";
			// Same user id as Signed uses, but a password the Security System never issued as a
			// token.
			broker.RequestSoapContext.Security.Tokens.Add(new UsernameToken("10", "made-up", PasswordOption.SendPlainText));
			Assert.ThrowsAny<SoapException>(delegate { broker.Publish(EmployeeChange(Publish.OperationEnum.Added, "Refused")); });
			// A refused publish gives no later state to wait for. This pause gives any one-way
			// delivery two seconds to show up before the directory is checked.
			System.Threading.Thread.Sleep(2000);
			Assert.False(HasUser(DirectoryToolTests.OpenDirectory()));
		}

		[Fact]
		public void SubscribeAndUnsubscribeAnswerWithTheStatusTheirMapsMake()
		{
			// Both operations get the same body: a Subscribe element with the two URLs, wrapped in
			// the operation's own element. Each is expected to answer a Status made of the two
			// URLs joined with nothing between them.
			foreach (string operation in new string[] { "Subscribe", "Unsubscribe" })
			{
				System.Net.WebClient client = new System.Net.WebClient();
				client.Headers.Add("Content-Type", "text/xml; charset=utf-8");
				// The SOAPAction value is quoted and built as namespace, port name and operation,
				// matching the endpoint file name used below.
				client.Headers.Add("SOAPAction", "\"http://Ellavio.MessageBroker/MessageBroker_" + operation + "_WS" + operation + "Port/" + operation + "\"");
				string answer = client.UploadString(Broker + "MessageBroker_" + operation + "_WS" + operation + "Port.asmx",
					"<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><" + operation + " xmlns=\"http://Ellavio.MessageBroker/\">" +
					"<Subscribe xmlns=\"http://MessageBroker.Subscription\"><EmployeeChangeURL xmlns=\"\">http://a/</EmployeeChangeURL>" +
					"<RolesChangeURL xmlns=\"\">http://b/</RolesChangeURL></Subscribe></" + operation + "></soap:Body></soap:Envelope>");
				Assert.Contains(">http://a/http://b/</Status>", answer);
			}
		}

		[Fact]
		public void TheTimerCallsBackTheSecuritySystemWhenItsDurationIsOver()
		{
			// Counted before the timer starts, so only refreshes after this point can raise the
			// count.
			int before = Refreshes();
			Timer.LegacyRoleTimer_Timer_LegacyRoleTimerPort timer = new Timer.LegacyRoleTimer_Timer_LegacyRoleTimerPort();
			timer.Url = "http://localhost:10011/LegacyRoleTimer_Timer_LegacyRoleTimerPort.asmx";
			Timer.startRolesTimerRequest request = new Timer.startRolesTimerRequest();
			request.SystemID = 1;
			request.Duration = 1;
			timer.StartTimer(request);
			// With Duration 1, the test expects no refresh for 45 seconds and then one within the
			// next 120 seconds. A timer that fires at once fails the first assertion.
			System.Threading.Thread.Sleep(45000);
			Assert.Equal(before, Refreshes());
			Assert.True(SecuritySystemTests.Eventually(delegate { return Refreshes() > before; }, 120));
		}

		private int Refreshes()
		{
			int count = 0;
			// FileShare.ReadWrite lets the log be read while the running site still has it open
			// for writing. Each line naming the refresh call counts once.
			using (StreamReader log = new StreamReader(new FileStream(SecurityTrace, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
				for (string line = log.ReadLine(); line != null; line = log.ReadLine())
					if (line.Contains("UpdatePossibleLegacyRolesService.UpdatePossibleLegacyRoles"))
						count++;
			return count;
		}

		/// <summary>
		/// True only if looking up the employee's user name succeeds. Any exception, whatever its
		/// cause, counts as no user.
		/// </summary>
		private bool HasUser(DirectoryProbe directory)
		{
			try
			{
				directory.UserName(employeeID);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Builds an employee message for this instance's id. Only an Added message carries a
		/// request for an account on system 1. Updated and Deleted differ from each other only in
		/// operation and last name.
		/// </summary>
		private Publish.HRChange EmployeeChange(Publish.OperationEnum operation, string lastName)
		{
			Publish.HRChangeEmployeeDetails employee = new Publish.HRChangeEmployeeDetails();
			employee.ID = employeeID;
			employee.Operation = operation;
			employee.FirstName = "Bo";
			employee.LastName = lastName;
			employee.DateOfBirth = new DateTime(1975, 5, 5);
			employee.Address = new Publish.Address();
			employee.ContactInfo = new Publish.ContactInfo();
			employee.ContactInfo.Email = "bo@ellavio.example";
			if (operation == Publish.OperationEnum.Added)
			{
				Publish.EmployeeSystem system = new Publish.EmployeeSystem();
				system.ID = 1;
				system.Operation = Publish.SystemOperationEnum.Add;
				employee.RequestedSystems = new Publish.EmployeeSystem[] { system };
			}
			Publish.HRChange change = new Publish.HRChange();
			change.Item = employee;
			return change;
		}

		private void PublishEmployee(Publish.OperationEnum operation, string lastName)
		{
			// A new signed proxy for every publish, so each message carries exactly one security
			// token.
			Signed().Publish(EmployeeChange(operation, lastName));
		}

		private void PublishRole(Publish.RoleOperationEnum operation)
		{
			// One role change: role 3 on system 1 for this instance's employee, granted or revoked
			// as given.
			Publish.EmployeeRole role = new Publish.EmployeeRole();
			role.ID = 3;
			role.Operation = operation;
			Publish.RoleSystem system = new Publish.RoleSystem();
			system.ID = 1;
			system.SystemRoles = new Publish.EmployeeRole[] { role };
			Publish.HRChangeRolesDetails roles = new Publish.HRChangeRolesDetails();
			roles.EmployeeID = employeeID;
			roles.Systems = new Publish.RoleSystem[] { system };
			Publish.HRChange change = new Publish.HRChange();
			change.Item = roles;
			Signed().Publish(change);
		}

		/// <summary>
		/// A publish proxy signed with a plain-text UsernameToken of user 10 and the instance's
		/// token. Only the refused-token test builds one with another password.
		/// </summary>
		private Publish.MessageBroker_Publish_WSHRChangePublishPortWse Signed()
		{
			Publish.MessageBroker_Publish_WSHRChangePublishPortWse broker = new Publish.MessageBroker_Publish_WSHRChangePublishPortWse();
			broker.Url = Broker + "MessageBroker_Publish_WSHRChangePublishPort.asmx";
			broker.RequestSoapContext.Security.Tokens.Add(new UsernameToken("10", token, PasswordOption.SendPlainText));
			return broker;
		}
	}
}
