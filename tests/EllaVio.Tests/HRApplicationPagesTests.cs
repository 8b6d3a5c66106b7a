/*
 * Exercises the HR Application's pages through Browser, whose Get, Fill, Select, Choose, Click and
 * Link calls each return a Browser, so one session is chained step by step. Every test starts by
 * logging in as Howard13. Names a test creates carry the run suffix, so it finds only its own
 * rows, whose ids RowID reads from the list page. Changes that pass through the message broker or
 * into the directory are awaited with SecuritySystemTests.Eventually rather than checked once. The
 * department, employee-edit and title tests delete the rows they add.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The HR Application's pages on the running site, used as a browser uses them: a GET, then the
	/// page's own form posted back with what a user typed, selected or clicked (a submit button, or a
	/// link's postback target), following the redirects with the forms-authentication cookie. The
	/// user is the seeded HR manager, Howard13.
	/// </summary>
	public class HRApplicationPagesTests
	{
		private const string Site = "http://localhost:10013/";
		/// <summary>
		/// Only the characters from index 10 on are kept, the low digits of the tick count that
		/// change between runs; the cost center takes just the first three of them.
		/// </summary>
		private readonly string run = DateTime.Now.Ticks.ToString().Substring(10);

		[Fact]
		public void LoginLetsTheHRManagerInAndRefusesAWrongPasswordAndOtherUsers()
		{
			// A good login lands on Default.aspx, while a wrong password and a user who is not the
			// HR manager get their messages in the returned page.
			Assert.EndsWith("/Default.aspx", Login("Howard13").Url);
			Assert.Contains("Wrong username or password", Login("Howard13", "wrong").Html);
			Assert.Contains("Sorry, only HR Manager are authorized to login", Login("Earl12").Html);
		}

		[Fact]
		public void LogoutFromAPageInAFolderReturnsToLogin()
		{
			// Logout is clicked from a page one folder down; afterwards the same page sends the
			// browser to Login.aspx, so the session has ended.
			Browser page = Login("Howard13").Get("Title Pages/MaintainTitles.aspx").Link("Logout");
			Assert.Contains("/Login.aspx", page.Url);
			Assert.Contains("/Login.aspx", page.Get("Title Pages/MaintainTitles.aspx").Url);
		}

		[Fact]
		public void DepartmentsAreListedSortedViewedAddedEditedAndDeleted()
		{
			Browser list = Login("Howard13").Get("Department Pages/MaintainDepartments.aspx");
			Assert.Contains("Information Technology", list.Html);
			Assert.True(list.Link("City").Html.IndexOf("Redmond") < list.Link("City").Link("City").Html.IndexOf("Seattle"));

			// The add form's text boxes end in 2, the parent is chosen by its shown text, and the
			// new row's id is then read from the list page.
			Browser added = list.Click("buttonAddDept").Fill("textName2", "Legal " + run).Fill("textCostCenter2", "CC-4" + run.Substring(0, 3))
				.Fill("textCity2", "Spokane").Fill("textCountry2", "USA").Select("dropDownParentDept", "Corporate").Click("buttonAdd");
			string id = added.RowID("Legal " + run);
			Assert.Contains("Corporate", added.Get("Department Pages/ViewDepartment.aspx?DeptID=" + id).Html);

			Browser edit = added.Get("Department Pages/EditDepartment.aspx?DeptID=" + id);
			// The edit page must preselect the stored parent, and the new city must show on the
			// page the update returns.
			Assert.Equal("Corporate", edit.Selected("dropDownParentDept"));
			Assert.Contains("Tacoma", edit.Fill("textCity2", "Tacoma").Click("buttonUpdate").Html);

			Assert.DoesNotContain("Legal " + run, edit.Get("Department Pages/ViewDepartment.aspx?DeptID=" + id).Click("buttonDelete").Html);
			// Department 3 is Information Technology, whose deletion is refused with
			// DeletionError.aspx; apostrophes are rewritten to &#39; first, so the check holds
			// whether the page encodes them or not.
			Browser refused = edit.Get("Department Pages/ViewDepartment.aspx?DeptID=3").Click("buttonDelete");
			Assert.Contains("DeletionError.aspx", refused.Url);
			Assert.Contains("The Department &#39;Information Technology&#39; cannot be removed", refused.Html.Replace("'", "&#39;"));
		}

		[Fact]
		public void EmployeesAreListedViewedAddedEditedWithTheirStoredValuesAndDeleted()
		{
			Browser list = Login("Howard13").Get("Employee Pages/MaintainEmployees.aspx");
			Assert.Contains("Eric Earl", list.Html);

			// No system is given, so the employee is added with none.
			Browser added = AddEmployee(list, "Tess" + run, null);
			string id = added.RowID("Tess" + run + " Tate");
			// The page shows the employee once the message broker has brought him to the Security System.
			Assert.True(SecuritySystemTests.Eventually(delegate { return added.Get("Employee Pages/ViewEmployee.aspx?EmployeeID=" + id).Html.Contains("Human Resources"); }, 30));

			Browser edit = added.Get("Employee Pages/EditEmployee.aspx?EmployeeID=" + id);
			// The edit page must preselect the department, title and manager stored by the add.
			Assert.Equal("Human Resources", edit.Selected("dropDownDepartment"));
			Assert.Equal("HR Representative", edit.Selected("dropDownTitle"));
			Assert.Equal("Mort Michelson", edit.Selected("dropDownManager"));
			// A system added on a cancelled edit is not saved by the next one.
			edit = edit.Choose("listBoxPossibleSystems", edit.Option("listBoxPossibleSystems", "HR Application")).Click("buttonAddSystem")
				.Click("buttonCancel").Get("Employee Pages/EditEmployee.aspx?EmployeeID=" + id);
			Assert.Contains("Tess" + run + " Tatum", edit.Fill("textLastName", "Tatum").Click("buttonUpdate").Html);
			// sn is the directory's surname attribute, polled until the changed last name arrives
			// there.
			DirectoryProbe directory = DirectoryToolTests.OpenDirectory();
			Assert.True(SecuritySystemTests.Eventually(delegate { return directory.User(int.Parse(id), "sn") == "Tatum"; }));
			// Option yields null when the list has no such entry, so the system from the cancelled
			// edit must be absent, and the title must be unchanged by the update.
			Assert.Null(edit.Get("Employee Pages/EditEmployee.aspx?EmployeeID=" + id).Option("listBoxEmployeeSystems", "HR Application"));
			Assert.Equal("HR Representative", edit.Get("Employee Pages/EditEmployee.aspx?EmployeeID=" + id).Selected("dropDownTitle"));

			Assert.DoesNotContain("Tess" + run, edit.Get("Employee Pages/ViewEmployee.aspx?EmployeeID=" + id).Click("buttonDelete").Html);
		}

		[Fact]
		public void ARoleGrantedOrRevokedOnTheRolesPageShowsWhenThePageIsOpenedAgain()
		{
			// This employee is added with the Employee Portal system.
			Browser list = AddEmployee(Login("Howard13").Get("Employee Pages/MaintainEmployees.aspx"), "Rolf" + run, "Employee Portal");
			string id = list.RowID("Rolf" + run + " Tate");
			string roles = "Role Pages/EditRoles.aspx?EmployeeID=" + id;
			// The new employee and his system reach the Security System through the message broker.
			Browser page = null;
			// page is reassigned on every poll, so after the wait it holds the last page loaded,
			// the one the Manager option was found on.
			Assert.True(SecuritySystemTests.Eventually(delegate { page = list.Get(roles); return page.Option("listBoxPossibleRoles", "-  Manager") != null; }, 30));
			string manager = page.Option("listBoxPossibleRoles", "-  Manager");
			// The grant is followed by Update, and the role is then expected among the employee's
			// roles when the page is opened afresh.
			page.Choose("listBoxPossibleRoles", manager).Click("buttonGrantRole").Click("buttonUpdate");
			Assert.True(SecuritySystemTests.Eventually(delegate { page = list.Get(roles); return page.Option("listBoxEmployeeRoles", "-  Manager") != null; }, 30));

			// Revoking follows the same path, and the role must then be gone from the employee's
			// list.
			page.Choose("listBoxEmployeeRoles", page.Option("listBoxEmployeeRoles", "-  Manager")).Click("buttonRevokeRole").Click("buttonUpdate");
			Assert.True(SecuritySystemTests.Eventually(delegate { return list.Get(roles).Option("listBoxEmployeeRoles", "-  Manager") == null; }, 30));
		}

		[Fact]
		public void TitlesAreListedViewedAddedEditedAndDeleted()
		{
			Browser list = Login("Howard13").Get("Title Pages/MaintainTitles.aspx");
			Assert.Contains("Software Engineer", list.Html);

			// The add page is reached through the list's button; 75000 is then expected on the
			// page the update returns.
			Browser added = list.Click("buttonAddTitle").Fill("textName", "Auditor " + run).Fill("textDescription", "Audits the books")
				.Fill("textMinBaseSalary", "50000").Fill("textMaxBaseSalary", "70000").Fill("textMinBonus", "1000").Fill("textMaxBonus", "2000").Click("addButton");
			string id = added.RowID("Auditor " + run);
			Assert.Contains("Audits the books", added.Get("Title Pages/ViewTitle.aspx?TitleID=" + id).Html);
			Assert.Contains("75000", added.Get("Title Pages/EditTitle.aspx?TitleID=" + id).Fill("textMaxBaseSalary", "75000").Click("updateButton").Html);
			Assert.DoesNotContain("Auditor " + run, added.Get("Title Pages/ViewTitle.aspx?TitleID=" + id).Click("buttonDelete").Html);
		}

		[Fact]
		public void AnEmptyRequiredFieldShowsThePagesMessageAndSavesNothing()
		{
			// textName is left empty, so the post must stay on AddTitle.aspx, show the validator's
			// own text and store nothing.
			Browser page = Login("Howard13").Get("Title Pages/AddTitle.aspx").Fill("textDescription", "No name " + run)
				.Fill("textMinBaseSalary", "1").Fill("textMaxBaseSalary", "2").Fill("textMinBonus", "1").Fill("textMaxBonus", "2").Click("addButton");
			Assert.EndsWith("/AddTitle.aspx", page.Url);
			Assert.Contains(Message(page, "RequiredFieldValidator1"), page.Html);
			Assert.DoesNotContain("No name " + run, page.Get("Title Pages/MaintainTitles.aspx").Html);
		}

		private static string Message(Browser page, string validator)
		{
			// Captures the text of the validator's span; a span with no text or with nested tags
			// fails the match and the assertion.
			Match span = Regex.Match(page.Html, "<span id=\"" + validator + "\"[^>]*>([^<]+)</span>");
			Assert.True(span.Success, validator + " shows no message");
			return span.Groups[1].Value;
		}

		private static Browser Login(string userName, string password = SecuritySystemTests.InitialPassword)
		{
			// Each call starts a new Browser, so every login is a fresh session; the password
			// defaults to SecuritySystemTests.InitialPassword.
			return new Browser(Site).Get("Login.aspx").Fill("UserName", userName).Fill("UserPass", password).Click("LoginBtn");
		}

		/// <summary>A new employee of Human Resources, with the system of that name when one is given.</summary>
		private static Browser AddEmployee(Browser page, string firstName, string system)
		{
			// The system is added with its own postback first, and the page that comes back is the
			// one filled in; every employee added this way shares the SSN, address, e-mail and
			// dates.
			page = page.Click("buttonAddEmployee");
			if (system != null)
				page = page.Choose("listBoxPossibleSystems", page.Option("listBoxPossibleSystems", system)).Click("buttonAddSystem");
			return page.Fill("textFirstName", firstName).Fill("textLastName", "Tate").Fill("textSSN", "900-99-0099")
				.Fill("textAddress1", "1 Main Street").Fill("textCity", "Seattle").Fill("textState", "WA").Fill("textZip", "98101").Fill("textCountry", "USA")
				.Fill("textEmail", "tess.tate@ellavio.example").Fill("textBusinessPhone", "(206)555-0199").Fill("textDateOfBirth", "04/05/1980")
				.Fill("textDateOfJoining", "06/01/2006").Select("dropDownDepartment", "Human Resources").Select("dropDownTitle", "HR Representative")
				.Select("dropDownManager", "Mort Michelson").Click("buttonAdd");
		}
	}
}
