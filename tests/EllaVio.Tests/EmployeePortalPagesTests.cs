/*
 * Drives the Employee Portal's pages over HTTP through Browser, signing in as seeded accounts and
 * checking the HTML and final URLs the site returns. Each test starts with SignIn, which loads the
 * login page and posts its form, then chains Browser calls where each call returns the next page;
 * field names are the controls' unique names built from the prefix constants. Tests that span
 * several users keep one Browser per user, each with its own cookies, and read review and report
 * state back from the home page's grids through Newest and Status. Text typed into pages carries
 * the run suffix so repeated runs against one database do not collide.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Employee Portal's pages on the running site, used as a browser uses them, with the seeded
	/// employee Earl12. Each control sits in a web part of its page; its fields are named after it.
	/// </summary>
	public class EmployeePortalPagesTests
	{
		private const string Site = "http://localhost:10007/";
		private const string Login = "LoginPasswordControl1$LoginControl1$";
		private const string Password = "LoginPasswordControl1$PasswordControl1$";
		private const string Tasks = "TaskListControl1$ListTaskControl1$";
		private const string Task = "TaskListControl1$AddUpdateTaskControl1$";
		/// <summary>
		/// Keeps the low-order digits of the current tick count, which differ from run to run, so
		/// subjects and changed passwords made here are new each time.
		/// </summary>
		private readonly string run = DateTime.Now.Ticks.ToString().Substring(10);

		[Fact]
		public void LoginReachesTheHomePageWithTheEmployeesReviewsAndRefusesAWrongPassword()
		{
			Browser home = new Browser(Site).Get("pages/eHR.aspx");
			// Without a session the home page redirects, and Url holds the response's final
			// address, the login page.
			Assert.EndsWith("/default.aspx", home.Url);
			Browser signedIn = SignIn("Earl12", SecuritySystemTests.InitialPassword);
			Assert.Contains("ConfirmCriteria", signedIn.Html);
			Assert.Contains("Q106 - Bonus Review", signedIn.Html);
			Browser refused = SignIn("Earl12", "wrong");
			// A wrong password does not redirect: the login page comes back with its failure
			// message.
			Assert.EndsWith("/default.aspx", refused.Url);
			Assert.Contains("Login Failed.", refused.Html);
			Assert.Contains("You must provide a user name.", SignIn("", "").Html);
		}

		[Fact]
		public void ThePasswordChangesOnlyWithTheOldOneAndAMatchingNewOneAndLogoutEndsTheSession()
		{
			Browser home = SignIn("Howard13", SecuritySystemTests.InitialPassword);
			// Each Change starts from a fresh GET of the home page, so a refused attempt leaves
			// nothing behind in the next form.
			Assert.Contains("Cannot change the password", Change(home, "wrong", "Changed-" + run, "Changed-" + run).Html);
			Assert.Contains("Your verification must match your new password.", Change(home, SecuritySystemTests.InitialPassword, "Changed-" + run, "Other").Html);
			Assert.Contains("Password was successfully changed.", Change(home, SecuritySystemTests.InitialPassword, "Changed-" + run, "Changed-" + run).Html);
			// Changing the password back lets the other tests keep signing this account in with
			// the initial password.
			Assert.Contains("Password was successfully changed.", Change(home, "Changed-" + run, SecuritySystemTests.InitialPassword, SecuritySystemTests.InitialPassword).Html);

			// home still holds the page from sign-in, whose form has the logout button, and its
			// cookie container carries the session that logout ends.
			Browser signedOut = home.Click(Password + "logoutButton");
			Assert.EndsWith("/default.aspx", signedOut.Url);
			// The same cookies no longer reach the home page after logout.
			Assert.EndsWith("/default.aspx", signedOut.Get("pages/eHR.aspx").Url);
		}

		[Fact]
		public void TasksAreAddedOpenedUpdatedListedAsCompletedAndDeleted()
		{
			string subject = "Renew the badge " + run;
			// newTaskButton brings up the task form; the submit posts it and returns the list
			// page.
			Browser list = SignIn("Earl12", SecuritySystemTests.InitialPassword).Click(Tasks + "newTaskButton").Fill(Task + "subjectText", subject)
				.Fill(Task + "dueDateText", "07/01/2006").Fill(Task + "descriptionText", "At the front desk").Click(Task + "submitButton");
			// Matching ">" and "<" around the subject looks for an element whose whole text is the
			// subject, not any occurrence of it.
			Assert.Contains(">" + subject + "<", list.Html);

			Browser task = list.RowLink(subject, "View");
			// The text comes back as it was posted, with no indent in front of it.
			Assert.Matches("<textarea [^>]*>\\r?\\n?At the front desk</textarea>", task.Html);
			// A submit that fails its check keeps what the user typed.
			task = task.Fill(Task + "subjectText", "Renamed " + run).Fill(Task + "descriptionText", "").Click(Task + "submitButton");
			// The subject shows as typed because the emptied description fails the check and the
			// form is redisplayed with the user's input.
			Assert.Contains("Renamed " + run, task.Html);
			// Subject and description are restored first so this submit passes its checks; Choose
			// posts back at once if the status list posts on change.
			list = task.Fill(Task + "subjectText", subject).Fill(Task + "descriptionText", "At the front desk").Choose(Task + "statusList", "Completed")
				.Click(Task + "submitButton");
			// A completed task leaves the default list and shows up only under Completed Tasks.
			Assert.DoesNotContain(">" + subject + "<", list.Html);
			Browser completed = list.Link("Completed Tasks");
			Assert.Contains(">" + subject + "<", completed.Html);
			// The Delete link posts back, and the page it returns no longer lists the subject.
			Assert.DoesNotContain(">" + subject + "<", completed.RowLink(subject, "Delete").Html);
		}

		[Fact]
		public void TheOrganizationIsBrowsedByEmployeeAndDepartment()
		{
			Browser home = SignIn("Earl12", SecuritySystemTests.InitialPassword);
			// The query lands on the info page for employee 11, so the test checks Url rather than
			// a results list.
			Browser employee = home.Get("BrowseOrganization/pages/Employees.aspx?query=Michelson");
			Assert.Contains("EmployeeInfo.aspx?eid=11", employee.Url);
			Assert.Contains("Information Technology", employee.Html);
			Assert.Contains("Eric Earl", employee.Html);

			Assert.Contains("Human Resources", home.Get("BrowseOrganization/pages/Departments.aspx").Html);
			Browser department = home.Get("BrowseOrganization/pages/DepartmentInfo.aspx?did=3");
			Assert.Contains("Mort Michelson", department.Html);
			Assert.Contains("Data Center", department.Html);
		}

		[Fact]
		public void AReviewGoesThroughItsCycleOnThePortalsPages()
		{
			string goal = "Portal goal " + run;
			Browser manager = SignIn("Michelson11", SecuritySystemTests.InitialPassword);
			const string create = "CreateReview1$";
			// Select posts back when the dropdown has an onchange handler, so the criteria fields
			// are filled on the page that postback returned.
			manager.Get("EmployeeReview/pages/CreateUpdateReview.aspx").Select(create + "employeeInfo$employeeNameList", "Eric Earl")
				.Fill(create + "criteriaList$criteriaList$ctl00$criteriaText", goal).Fill(create + "criteriaList$criteriaList$ctl00$weightTextBox", "100")
				.Click(create + "submitReviewButton");
			Browser employee = SignIn("Earl12", SecuritySystemTests.InitialPassword);
			// The largest id in the employee's review grid is taken to be the review just created.
			string id = Newest(employee);
			Assert.Equal("ConfirmCriteria", Status(employee, id));

			Assert.Contains(goal, employee.Get("EmployeeReview/pages/VerifyCriteria.aspx?rid=" + id).Html);
			// The page the accept returns is not checked; the state is read back through the
			// employee's home grid instead.
			employee.Get("EmployeeReview/pages/VerifyCriteria.aspx?rid=" + id).Click("VerifyCriteriaControl1$acceptButton");
			Assert.Equal("CriteriaConfirmed", Status(employee, id));
			Browser hr = SignIn("Holmez10", SecuritySystemTests.InitialPassword);
			hr.Get("EmployeeReview/pages/VerifyCriteria.aspx?rid=" + id).Click("VerifyCriteriaControl1$acceptButton");
			// Status always reads the employee's grid, so it shows the state reached after the HR
			// account's accept too.
			Assert.Equal("CriteriaAgreed", Status(employee, id));

			const string rate = "RateReviewControl1$";
			manager.Get("EmployeeReview/pages/RateReview.aspx?rid=" + id).Fill(rate + "criteriaComments$criteriaList$ctl00$ratingTextBox", "4")
				.Fill(rate + "criteriaComments$criteriaList$ctl00$managerCommentsTextBox", "Well done").Fill(rate + "overallCommentsTextBox", "A good year")
				.Click(rate + "submitReviewButton");
			Assert.Equal("Rated", Status(employee, id));
			// Reopening the rating page shows that the overall comment was saved.
			Assert.Contains("A good year", manager.Get("EmployeeReview/pages/RateReview.aspx?rid=" + id).Html);

			employee.Get("EmployeeReview/pages/VerifyRating.aspx?rid=" + id).Fill("VerifyRatingControl1$employeeCommentsTextBox", "Agreed")
				.Click("VerifyRatingControl1$acceptButton");
			Assert.Equal("RatingsConfirmed", Status(employee, id));

			hr.Get("EmployeeReview/pages/ChangeCompensation.aspx?rid=" + id).Fill("ChangeCompensationControl1$updatedSalaryTextBox", "300")
				.Fill("ChangeCompensationControl1$bonusPaymentTextBox", "500").Click("ChangeCompensationControl1$submitReviewButton");
			// The status is polled through Eventually with a limit of 30, since Completed may be
			// reached only some time after the compensation page returns.
			Assert.True(SecuritySystemTests.Eventually(delegate { return Status(employee, id) == "Completed"; }, 30));
		}

		[Fact]
		public void AnExpenseReportIsWrittenSubmittedApprovedAndPaidOnThePortalsPages()
		{
			string title = "Portal trip " + run;
			const string report = "CreateUpdateReportControl21$createUpdateReport$";
			const string item = "CreateUpdateReportControl21$addEditLineItem$expenseLineItemDetails$";
			const string choose = "CreateUpdateReportControl21$chooseTransactions$";
			Browser employee = SignIn("Earl12", SecuritySystemTests.InitialPassword);
			// Check may post back, so the prepaid amount is filled on the page that the checkbox's
			// postback returned.
			Browser page = employee.Get("ExpenseReport/pages/CreateUpdateReport2.aspx").Fill(report + "expenseInfo$titleTextBox", title)
				.Click(report + "addNewItemButton").Select(item + "typeDropDown", "Hotel").Fill(item + "descriptionTextBox", "Two nights")
				.Fill(item + "justificationTextBox", "Customer visit").Fill(item + "fromTextBox", "06/05/2006").Fill(item + "daysTextBox", "2")
				.Fill(item + "totalTextBox", "280").Check(item + "prepaidCheckBox").Fill(item + "prepaidAmountTextBox", "100").Click(item + "updateButton");
			Assert.Contains("Successfully saved item.", page.Html);
			// The card transactions must exist before the chooser's refresh queries them.
			AddTaxiRidesOf2005();
			// The first range holds the eleven inserted transactions, one more than a list page,
			// so nextButton has a second page to move to; the second range then refreshes the list
			// again.
			page = page.Click("CreateUpdateReportControl21$addEditLineItem$backToReport").Click(report + "useCCTransactionButton")
				.Fill(choose + "fromTextBox", "01/01/2005").Fill(choose + "toTextBox", "12/31/2005").Click(choose + "refreshButton").Click(choose + "nextButton")
				.Fill(choose + "fromTextBox", "02/01/2006").Fill(choose + "toTextBox", "03/31/2006").Click(choose + "refreshButton");
			// Ticks a grid row's include box by its field name, with no postback, before adding
			// the chosen transactions to the report.
			page = page.Fill(choose + "transactionsGrid$ctl02$includeCheckBox", "on").Click(choose + "chooseSelectedButton");
			Assert.Contains("Two nights", page.Html);
			// A save that succeeds redirects to an address ending in err=0.
			Assert.EndsWith("err=0", page.Click(report + "saveReportButton").Url);
			// Newest reads the reports grid here instead of the reviews grid.
			string id = Newest(employee, "gridMyReports");
			page = employee.Get("ExpenseReport/pages/CreateUpdateReport2.aspx?rid=" + id);
			Assert.Contains("Bonus", page.Html);
			Assert.EndsWith("err=0", page.Click(report + "submitReportButton").Url);

			Browser manager = SignIn("Michelson11", SecuritySystemTests.InitialPassword);
			// The submitted report's title appears on the manager's home page.
			Assert.Contains(title, manager.Get("pages/eHR.aspx").Html);
			manager.Get("ExpenseReport/pages/AuthorizeReport2.aspx?rid=" + id).Click("AuthorizeReportControl21$authorizeReport$approveButton");

			const string line = "AuthorizeReportControl21$authorizeLineItem$";
			Browser accountant = SignIn("Holmez10", SecuritySystemTests.InitialPassword).Get("ExpenseReport/pages/AuthorizeReport2.aspx?rid=" + id)
				.RowLink("Two nights", "Details").Fill(line + "receiptVerifiedCheckBox", "on").Fill(line + "adjustmentTextBox", "").Click(line + "approveButton");
			Assert.Contains("Invalid adjustment amount.", accountant.Html);
			accountant = accountant.Fill(line + "adjustmentTextBox", "0").Click(line + "approveButton").Click(line + "backToReport");
			Assert.EndsWith("err=0", accountant.Click("AuthorizeReportControl21$authorizeReport$approveButton").Url);

			// Payment is checked as an input's value on the view page and polled, since it may
			// happen after the last approval returns.
			Assert.True(SecuritySystemTests.Eventually(delegate { return employee.Get("ExpenseReport/pages/ViewReport.aspx?rid=" + id).Html.Contains("value=\"Paid\""); }, 30));
		}

		/// <summary>Eleven card transactions of Earl12 in 2005, one more than a page of the list (added once).</summary>
		private static void AddTaxiRidesOf2005()
		{
			// psql connects through the socket folder under .run/pg and inserts eleven Taxi rows,
			// one per day, only if the employee has no Taxi rows yet, so repeated runs still leave
			// eleven.
			ProcessStartInfo start = new ProcessStartInfo("psql", "-q -h " + Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/pg"))
				+ " -p 5433 -U postgres -d Payroll -c \"INSERT INTO Transactions (EmployeeId, TransactionDate, Description, Amount) SELECT 12, DATE '2005-01-01' + n, 'Taxi', 20"
				+ " FROM generate_series(1, 11) n WHERE NOT EXISTS (SELECT 1 FROM Transactions WHERE EmployeeId = 12 AND Description = 'Taxi')\"");
			start.UseShellExecute = false;
			using (Process psql = Process.Start(start))
			{
				psql.WaitForExit();
				// A failed insert stops the test here instead of surfacing later as an empty
				// transaction list.
				Assert.Equal(0, psql.ExitCode);
			}
		}

		/// <summary>The id of the newest review (or report) in the employee's own list on the home page.</summary>
		private static string Newest(Browser home, string grid = "gridMyReviews")
		{
			string html = home.Get("pages/eHR.aspx").Html;
			// Cuts the HTML at the grid's id and then at the first closing table tag after it, so
			// only that grid's cells are scanned; a grid missing from the page makes IndexOf
			// return -1 and Substring throw.
			html = html.Substring(html.IndexOf(grid));
			int newest = 0;
			// Only cells holding nothing but digits are read and the largest wins: cells 7, 15 and
			// 12 give "15".
			foreach (System.Text.RegularExpressions.Match cell in System.Text.RegularExpressions.Regex.Matches(html.Substring(0, html.IndexOf("</table>")), "<td>([0-9]+)</td>"))
				newest = Math.Max(newest, int.Parse(cell.Groups[1].Value));
			// A grid with no numeric cells gives "0".
			return newest.ToString();
		}

		/// <summary>The status the employee's own review list shows for the review.</summary>
		private static string Status(Browser home, string id)
		{
			string html = home.Get("pages/eHR.aspx").Html;
			html = html.Substring(html.IndexOf("gridMyReviews"));
			// Expects the id cell, one cell between, then the status cell; with no matching row
			// the group's value is the empty string.
			return System.Text.RegularExpressions.Regex.Match(html.Substring(0, html.IndexOf("</table>")), "<td>" + id + "</td><td>[^<]*</td><td>([^<]*)</td>").Groups[1].Value;
		}

		private static Browser SignIn(string userName, string password)
		{
			// Each sign-in starts a new Browser, so it gets fresh cookies and a session of its
			// own.
			return new Browser(Site).Get("default.aspx").Fill(Login + "userNameTextBox", userName).Fill(Login + "passwordTextBox", password)
				.Click(Login + "loginButton");
		}

		private static Browser Change(Browser home, string oldPassword, string newPassword, string verify)
		{
			return home.Get("pages/eHR.aspx").Fill(Password + "oldPasswordTextBox", oldPassword).Fill(Password + "newPasswordTextBox", newPassword)
				.Fill(Password + "verifyNewPasswordTextBox", verify).Click(Password + "changeButton");
		}
	}
}
