/*
 * Drives the expense-report web services end to end: each test saves, submits and authorizes
 * reports through the generated WSE proxies, then reads them back to check statuses, item totals,
 * per-role listings, open tasks and mail files. The private helpers build the requests. Draft and
 * Item make a fixed three-item report, Save and Submit send it for Earl12, and Authorization and
 * Authorized act as the manager or accountant. Report, Reports, Tasks and Mailed query the
 * outcome. Every service call except the wrong-token test goes through SecuritySystemTests.Signed
 * with a user id, and the payment test polls with SecuritySystemTests.Eventually. Each test
 * creates its own reports, so tests share only the seeded users, the item types and the mail
 * folder.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using Authorize = EllaVio.EmployeePortal.BusinessLayer.AuthorizeReportService;
using GetItemTypes = EllaVio.EmployeePortal.BusinessLayer.GetItemTypesService;
using GetReport = EllaVio.EmployeePortal.BusinessLayer.GetReportService;
using GetReports = EllaVio.EmployeePortal.BusinessLayer.GetReportsService;
using GetTasks = EllaVio.EmployeePortal.BusinessLayer.GetTasksService;
using SaveReport = EllaVio.EmployeePortal.BusinessLayer.SaveReportService;
using SubmitReport = EllaVio.EmployeePortal.BusinessLayer.SubmitReportService;

namespace EllaVio.Tests
{
	/// <summary>
	/// The expense-report orchestrations through their published web services (the running
	/// ExpenseReportOrchestration_Proxy site and the orchestration engine stand-in), with the Employee
	/// Portal's proxies: Earl12 reports, his manager Michelson11 approves, Holmez10 is the accountant.
	/// </summary>
	public class ExpenseReportsTests
	{
		// The titles differ from run to run, so each test finds its own tasks and mails.
		private readonly string run = " " + DateTime.Now.Ticks;
		/// <summary>
		/// Five directory levels up from the test binaries into the run folder of site 10010, where
		/// Mailed reads the sent mails back as .eml files.
		/// </summary>
		private static readonly string MailFolder = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run/sites/10010/mail"));

		[Fact]
		public void GetItemTypesListsTheSeededTypes()
		{
			// Assert.Equal compares the arrays element by element, so the names must come back in
			// exactly this order; the drafts rely on the same numbering, reading TypeIDs 2, 3 and
			// 6 back as Airfare, Hotel and Mileage.
			GetItemTypes.ItemType[] types = SecuritySystemTests.Signed(new GetItemTypes.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortWse(), 12)
				.GetItemTypes(new GetItemTypes.getItemTypes()).ItemTypes;
			Assert.Equal(new string[] { "Other", "Airfare", "Hotel", "Meals", "Car rental", "Mileage", "Taxi" },
				Array.ConvertAll(types, delegate(GetItemTypes.ItemType type) { return type.Name; }));
		}

		[Fact]
		public void AnEmployeeSavesAReportReadsAndListsItThenSubmitsItToHisManager()
		{
			// Before submission the report is Saved and listed for Earl12 only; the manager's list
			// must not hold it yet.
			int id = Save("Customer visit in Boston" + run);
			GetReport.singleReport report = Report(id);
			Assert.Equal("Saved", report.Status.StatusText);
			Assert.Equal("Eric Earl", report.Employee.Name);
			Assert.Equal(new string[] { "Airfare", "Hotel", "Mileage" }, Array.ConvertAll(report.Items, delegate(GetReport.SingleReportItem item) { return item.Type.TypeText; }));
			// The hotel total is the draft's 3 nights at a daily rate of 140, and the mileage item
			// keeps its 120 miles.
			Assert.Equal(420m, report.Items[1].Total);
			Assert.Equal(120, report.Items[2].Mileage.Miles);
			Assert.Contains(id, Reports(12, GetReports.EmployeeTypeEnum.Employee));
			Assert.DoesNotContain(id, Reports(11, GetReports.EmployeeTypeEnum.Manager));

			// Submit returns the same id, so submitting updates the saved report instead of
			// creating a second one; only then does it reach the manager's report list and his
			// task list.
			Assert.Equal(id, Submit(id, "Customer visit in Boston" + run));
			Assert.Equal("Submitted", Report(id).Status.StatusText);
			Assert.Contains(id, Reports(11, GetReports.EmployeeTypeEnum.Manager));
			Assert.Contains("Approve expense report: Customer visit in Boston" + run, Tasks(11));
		}

		[Fact]
		public void TheManagerApprovesAndTheAccountantHasATaskAndAMail()
		{
			int id = Submitted("Trade fair" + run);
			// After the manager's approval the accountant (10) gets the approved-report task and
			// the report in his list, the manager's approval task is no longer NotStarted, and a
			// mail with the run's title in its Title element is written for the accountant.
			Authorized(id, 11, Authorize.EmployeeTypeEnum.Manager, Authorize.ReportStatusEnum.Approved);
			Assert.Equal("ManagerApproved", Report(id).Status.StatusText);
			Assert.Contains("Expense report approved: Trade fair" + run, Tasks(10));
			Assert.DoesNotContain("Approve expense report: Trade fair" + run, Tasks(11));
			Assert.Contains(id, Reports(10, GetReports.EmployeeTypeEnum.Accountant));
			Assert.True(Mailed("accountant@ellavio.example", "<Title>Trade fair" + run + "</Title>"));
		}

		[Fact]
		public void ADeclinedReportGoesBackToTheEmployeeWithAMail()
		{
			int id = Submitted("Team dinner" + run);
			// The decline carries the reason that Authorization sets, which the mail to the
			// employee must contain; the employee gets the declined-report task.
			Authorized(id, 11, Authorize.EmployeeTypeEnum.Manager, Authorize.ReportStatusEnum.Declined);
			Assert.Equal("Declined", Report(id).Status.StatusText);
			Assert.Contains("Expense report declined: Team dinner" + run, Tasks(12));
			Assert.True(Mailed("employee@ellavio.example", "<Reason>No receipt for the hotel</Reason>"));
		}

		[Fact]
		public void TheAccountantApprovesAndThePayrollSystemPaysTheReport()
		{
			int id = Submitted("Conference in Denver" + run);
			Authorized(id, 11, Authorize.EmployeeTypeEnum.Manager, Authorize.ReportStatusEnum.Approved);
			// Both approvals come before payment; the Paid status does not arrive with the call's
			// return, so it is polled until it does.
			Authorized(id, 10, Authorize.EmployeeTypeEnum.Accountant, Authorize.ReportStatusEnum.Approved);
			Assert.True(SecuritySystemTests.Eventually(delegate { return Report(id).Status.StatusText == "Paid"; }));
			GetReport.singleReport report = Report(id);
			// 350 airfare + 420 hotel - 100 prepaid + 60 for the miles.
			Assert.Equal(730m, report.Payment.Amount);
			// The payment reference must be 36 lowercase hex digits and hyphens, the shape of a
			// GUID string.
			Assert.Matches("^[0-9a-f-]{36}$", report.Payment.ReferenceNumber);
			Assert.True(report.ReportDates.PaidSpecified);
			// Verified comes from the ReceiptsVerified flag that Authorization sets on every item;
			// once the report is paid, the accountant's approval task is no longer NotStarted.
			Assert.True(report.Items[0].Receipts.Verified);
			Assert.DoesNotContain("Expense report approved: Conference in Denver" + run, Tasks(10));
		}

		[Fact]
		public void AReportWithoutTitleOrItemsIsRefusedAndNotStored()
		{
			// The count taken first lets the test prove that neither refused save stored anything.
			int before = Reports(12, GetReports.EmployeeTypeEnum.Employee).Length;
			SaveReport.saveReport untitled = Draft(null);
			// A null title, and below it a null item array, must each make the proxy throw a
			// SoapException.
			Assert.Throws<SoapException>(delegate { SecuritySystemTests.Signed(new SaveReport.ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse(), 12).SaveReport(untitled); });
			SaveReport.saveReport empty = Draft("Nothing to claim");
			empty.Items = null;
			Assert.Throws<SoapException>(delegate { SecuritySystemTests.Signed(new SaveReport.ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse(), 12).SaveReport(empty); });
			Assert.Equal(before, Reports(12, GetReports.EmployeeTypeEnum.Employee).Length);
		}

		[Fact]
		public void AnApprovalWithAnotherUsersTokenIsRefused()
		{
			int id = Submitted("Taxi to the airport" + run);
			Authorize.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse service = new Authorize.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse();
			// The user name says 11 but the password is Earl12's token, so the service must reject
			// the mismatch; ThrowsAny also accepts subclasses of SoapException, and the report
			// must stay Submitted.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("11", SecuritySystemTests.Token("Earl12"), PasswordOption.SendPlainText));
			Assert.ThrowsAny<SoapException>(delegate { service.AuthorizeReport(Authorization(id, 11, Authorize.EmployeeTypeEnum.Manager, Authorize.ReportStatusEnum.Approved)); });
			Assert.Equal("Submitted", Report(id).Status.StatusText);
		}

		/// <summary>Earl12's report: a flight, three hotel nights of which 100 were prepaid, and 120 miles at 0.50.</summary>
		private static SaveReport.saveReport Draft(string title)
		{
			// A new request is built on every call, so tests never share a draft object.
			SaveReport.saveReport report = new SaveReport.saveReport();
			report.Title = title;
			report.EmployeeID = 12;
			report.SubmittedDate = new DateTime(2006, 6, 12);
			report.Items = new SaveReport.SaveReportItem[] {
				Item(2, "Flight", 350m, 0, 0m), Item(3, "Hotel", 420m, 0, 0m), Item(6, "Drive to the client", 60m, 120, 0.5m) };
			// Item gives every entry a June 5 start and one day; the hotel is stretched to June 8
			// with 3 days at 140 a day (3 × 140 = 420, its total) and 100 prepaid. Each Specified
			// flag is set with its value because XmlSerializer leaves an optional value-type
			// element out of the message unless its Specified flag is true.
			report.Items[1].Dates.To = new DateTime(2006, 6, 8);
			report.Items[1].Dates.ToSpecified = true;
			report.Items[1].Dates.Days = 3;
			report.Items[1].DailyRate = 140m;
			report.Items[1].DailyRateSpecified = true;
			report.Items[1].Prepaid = 100m;
			report.Items[1].PrepaidSpecified = true;
			return report;
		}

		/// <summary>
		/// Receipts are required and available only when miles is 0, so the drive needs no receipt
		/// while the flight and hotel do; every entry starts June 5 for one day with the same
		/// justification.
		/// </summary>
		private static SaveReport.SaveReportItem Item(int type, string description, decimal total, int miles, decimal rate)
		{
			SaveReport.SaveReportItem item = new SaveReport.SaveReportItem();
			item.TypeID = type;
			item.Description = description;
			item.Dates = new SaveReport.Dates();
			item.Dates.From = new DateTime(2006, 6, 5);
			item.Dates.Days = 1;
			item.Total = total;
			item.Justification = "Customer meeting";
			item.Receipts = new SaveReport.Receipts();
			item.Receipts.Required = miles == 0;
			item.Receipts.Available = miles == 0;
			item.Mileage = new SaveReport.Mileage();
			item.Mileage.Miles = miles;
			item.Mileage.Rate = rate;
			return item;
		}

		private static int Save(string title)
		{
			// Saves a new report for Earl12 on every call and returns the id the service assigned.
			return SecuritySystemTests.Signed(new SaveReport.ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse(), 12).SaveReport(Draft(title)).ID;
		}

		/// <summary>The saved report submitted again, as the portal sends it: its items with their ids.</summary>
		private static int Submit(int id, string title)
		{
			SubmitReport.saveReport report = new SubmitReport.saveReport();
			// IDSpecified must be true, or XmlSerializer leaves the ID out of the request.
			report.ID = id;
			report.IDSpecified = true;
			report.Title = title;
			report.EmployeeID = 12;
			report.SubmittedDate = new DateTime(2006, 6, 12);
			// The GetReport and SubmitReport proxies generate separate classes, so the read-back
			// items cannot be passed on directly; each field, with its Specified flag, is copied
			// one by one.
			GetReport.SingleReportItem[] saved = Report(id).Items;
			report.Items = new SubmitReport.SaveReportItem[saved.Length];
			for (int i = 0; i < saved.Length; i++)
			{
				SubmitReport.SaveReportItem item = report.Items[i] = new SubmitReport.SaveReportItem();
				item.ID = saved[i].ID;
				item.TypeID = saved[i].Type.ID;
				item.Description = saved[i].Description;
				item.Dates = new SubmitReport.Dates();
				item.Dates.From = saved[i].Dates.From;
				item.Dates.To = saved[i].Dates.To;
				item.Dates.ToSpecified = saved[i].Dates.ToSpecified;
				item.Dates.Days = saved[i].Dates.Days;
				item.DailyRate = saved[i].DailyRate;
				item.DailyRateSpecified = saved[i].DailyRateSpecified;
				item.Total = saved[i].Total;
				item.Justification = saved[i].Justification;
				item.Receipts = new SubmitReport.Receipts();
				item.Receipts.Required = saved[i].Receipts.Required;
				item.Receipts.Available = saved[i].Receipts.Available;
				item.Mileage = new SubmitReport.Mileage();
				item.Mileage.Miles = saved[i].Mileage.Miles;
				item.Mileage.Rate = saved[i].Mileage.Rate;
				item.Prepaid = saved[i].Prepaid;
				item.PrepaidSpecified = saved[i].PrepaidSpecified;
			}
			return SecuritySystemTests.Signed(new SubmitReport.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortWse(), 12).SubmitReport(report).ID;
		}

		private static int Submitted(string title)
		{
			// Saves a fresh report and submits it under the same title, leaving it Submitted and
			// waiting for the manager.
			return Submit(Save(title), title);
		}

		private static Authorize.authorizeReport Authorization(int id, int userID, Authorize.EmployeeTypeEnum type, Authorize.ReportStatusEnum status)
		{
			// EmployeeID stays 12, the report's owner, while Authorization.EmployeeID and its type
			// name the acting manager or accountant; the report is fetched twice, once for its
			// title and once for its item ids.
			Authorize.authorizeReport authorization = new Authorize.authorizeReport();
			authorization.ID = id;
			authorization.Title = Report(id).Title;
			authorization.EmployeeID = 12;
			authorization.Authorization = new Authorize.Authorization();
			authorization.Authorization.EmployeeID = userID;
			authorization.Authorization.EmployeeIDType = type;
			authorization.Authorization.Status = status;
			// Only a decline carries a reason; the declined test looks for this text in the
			// employee's mail.
			if (status == Authorize.ReportStatusEnum.Declined)
				authorization.Authorization.DeclinationReason = "No receipt for the hotel";
			GetReport.SingleReportItem[] items = Report(id).Items;
			authorization.Items = new Authorize.AuthorizeReportItem[items.Length];
			for (int i = 0; i < items.Length; i++)
			{
				// Every item gets verified receipts, which the paid report later shows.
				authorization.Items[i] = new Authorize.AuthorizeReportItem();
				authorization.Items[i].ID = items[i].ID;
				authorization.Items[i].ReceiptsVerified = true;
			}
			return authorization;
		}

		private static void Authorized(int id, int userID, Authorize.EmployeeTypeEnum type, Authorize.ReportStatusEnum status)
		{
			// Signed with the acting user's id; the returned id must match the report acted on.
			Assert.Equal(id, SecuritySystemTests.Signed(new Authorize.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse(), userID)
				.AuthorizeReport(Authorization(id, userID, type, status)).ID);
		}

		private static GetReport.singleReport Report(int id)
		{
			GetReport.getReport request = new GetReport.getReport();
			request.ID = id;
			// Always read with user 12, whoever acted on the report.
			return SecuritySystemTests.Signed(new GetReport.ExpenseReportOrchestration_GetReport_WSGetReportPortWse(), 12).GetReport(request);
		}

		private static int[] Reports(int userID, GetReports.EmployeeTypeEnum type)
		{
			GetReports.getReports request = new GetReports.getReports();
			request.EmployeeID = userID;
			request.EmployeeIDType = type;
			// Signed with the id of the user whose list is asked for; a response without a Reports
			// array becomes an empty one, so Contains and Length still work when nothing is
			// listed.
			GetReports.Report[] reports = SecuritySystemTests.Signed(new GetReports.ExpenseReportOrchestration_GetReports_WSGetReportsPortWse(), userID).GetReports(request).Reports;
			return Array.ConvertAll(reports ?? new GetReports.Report[0], delegate(GetReports.Report report) { return report.ID; });
		}

		/// <summary>The subjects of the employee's open expense-report tasks.</summary>
		private static string[] Tasks(int employeeID)
		{
			GetTasks.GetTasksRequest request = new GetTasks.GetTasksRequest();
			request.Employee = new GetTasks.GetTasksRequestEmployee();
			request.Employee.Id = employeeID;
			request.Employee.Type = "ExpenseReport";
			request.Employee.Status = new string[] { "NotStarted" };
			// Signed with user 12 whatever employee id is asked about; only tasks of type
			// ExpenseReport still NotStarted are listed, and a missing Tasks array is treated as
			// empty.
			GetTasks.GetTasksResponseTask[] tasks = SecuritySystemTests.Signed(new GetTasks.GetTasksServiceWse(), 12).GetTasks(request).Tasks ?? new GetTasks.GetTasksResponseTask[0];
			return Array.ConvertAll(tasks, delegate(GetTasks.GetTasksResponseTask task) { return task.Subject; });
		}

		/// <summary>Whether a mail to that address with that text is in the site's mail folder.</summary>
		private static bool Mailed(string recipient, string text)
		{
			// A mail counts only if its file begins with the To header for the recipient and holds
			// the text anywhere; Directory.GetFiles throws if the folder does not exist.
			foreach (string mail in Directory.GetFiles(MailFolder, "*.eml"))
			{
				string content = File.ReadAllText(mail);
				if (content.StartsWith("To: " + recipient) && content.Contains(text))
					return true;
			}
			return false;
		}
	}
}
