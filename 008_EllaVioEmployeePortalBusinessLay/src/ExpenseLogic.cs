using System;
using System.Collections;
using System.Globalization;
using System.Web.Services.Protocols;

using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.EmployeePortal.BusinessLayer
{
	public sealed class ExpenseLogic
	{
		#region Constants

		/// <summary>
		/// Status of a report that has not been saved yet.
		/// </summary>
		internal const int StatusCreatedID = 1;

		internal const int StatusSubmittedID = 3;

		internal const int StatusManagerApprovedID = 4;

		/// <summary>
		/// Status texts indexed by status id; 1 is the portal's own "Created", 2 to 7 are the
		/// server's.
		/// </summary>
		private static readonly string[] StatusTexts = new string[] {
			null, "Created", "Saved", "Submitted", "ManagerApproved", "AccountantApproved", "Declined", "Paid" };

		#endregion

		#region Member Methods

		private ExpenseLogic()
		{
		}

		/// <summary>
		/// Gets one report with its line items.
		/// </summary>
		public static ExpenseData GetReport(string authToken, int empId, int reportId)
		{
			GetReportService.getReport reportRequest = new GetReportService.getReport();

			reportRequest.ID = reportId;

			GetReportService.singleReport report;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetReportService.ExpenseReportOrchestration_GetReport_WSGetReportPortWse proxy = new GetReportService.ExpenseReportOrchestration_GetReport_WSGetReportPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				report = proxy.GetReport(reportRequest);
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get report.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Report Failed.", se);
			}

			// the service answers an unknown id with an empty report
			if ((report == null) || (report.ID == 0))
			{
				throw new System.ApplicationException("Report not found.");
			}

			return new ExpenseData(report);
		}

		/// <summary>
		/// Gets the reports the user sees in the given role: 1 (accountant), 2 (manager) or
		/// 3 (employee).
		/// </summary>
		public static ExpenseData[] GetReports(string authToken, int empId, int role)
		{
			GetReportsService.getReports reportsRequest = new GetReportsService.getReports();

			reportsRequest.EmployeeID = empId;

			switch (role)
			{
				case RoleEnum.HR:
					reportsRequest.EmployeeIDType = GetReportsService.EmployeeTypeEnum.Accountant;
					break;
				case RoleEnum.Manager:
					reportsRequest.EmployeeIDType = GetReportsService.EmployeeTypeEnum.Manager;
					break;
				case RoleEnum.Employee:
					reportsRequest.EmployeeIDType = GetReportsService.EmployeeTypeEnum.Employee;
					break;
				default:
					throw new ArgumentOutOfRangeException("role", role, "Unknown role.");
			}

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetReportsService.ExpenseReportOrchestration_GetReports_WSGetReportsPortWse proxy = new GetReportsService.ExpenseReportOrchestration_GetReports_WSGetReportsPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetReportsService.listOfReports reports = proxy.GetReports(reportsRequest);

				ArrayList data = new ArrayList();

				if ((reports != null) && (reports.Reports != null))
				{
					foreach (GetReportsService.Report report in reports.Reports)
					{
						data.Add(new ExpenseData(report));
					}
				}

				return (ExpenseData[])data.ToArray(typeof(ExpenseData));
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get reports.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Reports Failed.", se);
			}
		}

		/// <summary>
		/// Saves the report; a new report gets the id the service gives it.
		/// </summary>
		public static void SaveReport(string authToken, int empId, ExpenseData report)
		{
			SaveReportService.saveReport saveReportRequest = CreateSaveReport(empId, report);

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				SaveReportService.ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse proxy = new SaveReportService.ExpenseReportOrchestration_SaveRepot_WSSaveReportPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				SaveReportService.reportConfirmation reportConf = proxy.SaveReport(saveReportRequest);

				if (reportConf != null)
				{
					report.ID = reportConf.ID;
				}
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to save report.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Save Report Failed.", se);
			}
		}

		/// <summary>
		/// Submits the report to the employee's manager.
		/// </summary>
		public static void SubmitReport(string authToken, int empId, ExpenseData report)
		{
			SubmitReportService.saveReport submitReportRequest = CreateSubmitReport(empId, report);

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				SubmitReportService.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortWse proxy = new SubmitReportService.ExpenseReportOrchestration_SubmitReport_WSSubmitReportPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				SubmitReportService.reportConfirmation reportConf = proxy.SubmitReport(submitReportRequest);

				if (reportConf != null)
				{
					report.ID = reportConf.ID;
				}
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to submit report.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Submit Report Failed.", se);
			}
		}

		/// <summary>
		/// Approves or declines the report: a submitted report as its manager, a manager-approved
		/// report as the accountant. The items' verified receipts are sent along.
		/// </summary>
		public static void AuthorizeReport(string authToken, int empId, ExpenseData report, bool approved, string comments)
		{
			AuthorizeReportService.authorizeReport authorizeRequest = new AuthorizeReportService.authorizeReport();

			authorizeRequest.ID = report.ID;
			authorizeRequest.Title = report.Title;
			authorizeRequest.EmployeeID = report.Employee.ID;

			authorizeRequest.Authorization = new AuthorizeReportService.Authorization();
			authorizeRequest.Authorization.EmployeeID = empId;

			if ((report.Status != null) && (report.Status.ID == StatusSubmittedID))
			{
				authorizeRequest.Authorization.EmployeeIDType = AuthorizeReportService.EmployeeTypeEnum.Manager;
			}
			else if ((report.Status != null) && (report.Status.ID == StatusManagerApprovedID))
			{
				authorizeRequest.Authorization.EmployeeIDType = AuthorizeReportService.EmployeeTypeEnum.Accountant;
			}
			else
			{
				throw new System.ApplicationException("Only submitted or manager approved reports can be authorized.");
			}

			authorizeRequest.Authorization.Status = (approved ? AuthorizeReportService.ReportStatusEnum.Approved : AuthorizeReportService.ReportStatusEnum.Declined);
			authorizeRequest.Authorization.DeclinationReason = comments;

			authorizeRequest.Items = new AuthorizeReportService.AuthorizeReportItem[report.Items.Length];

			for (int current = 0; current < report.Items.Length; current++)
			{
				ExpenseItem requestItem = report.Items[current];
				AuthorizeReportService.AuthorizeReportItem currentItem = new AuthorizeReportService.AuthorizeReportItem();

				currentItem.ID = requestItem.ID;
				currentItem.ReceiptsVerified = requestItem.Receipts.Verified;

				authorizeRequest.Items[current] = currentItem;
			}

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				AuthorizeReportService.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse proxy = new AuthorizeReportService.ExpenseReportOrchestration_AuthorizeReport_WSAuthorizeReportPortWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				proxy.AuthorizeReport(authorizeRequest);
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to authorize report.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Authorize Report Failed.", se);
			}
		}

		/// <summary>
		/// Gets the employee's card transactions from the payroll system between the two dates.
		/// </summary>
		public static TransactionData[] GetTransactions(string authToken, int empId, DateTime from, DateTime to)
		{
			GetTransactionsService.GetTransactionsRequest transactionsRequest = new GetTransactionsService.GetTransactionsRequest();

			transactionsRequest.Employee = new GetTransactionsService.GetTransactionsRequestEmployee();
			transactionsRequest.Employee.ID = empId;
			transactionsRequest.Dates = new GetTransactionsService.GetTransactionsRequestDates();
			transactionsRequest.Dates.From = from;
			transactionsRequest.Dates.To = to;

			try
			{
				UsernameToken userToken = new UsernameToken(empId.ToString(CultureInfo.InvariantCulture), authToken, PasswordOption.SendPlainText);
				GetTransactionsService.GetTransactionsServiceWse proxy = new GetTransactionsService.GetTransactionsServiceWse();

				proxy.RequestSoapContext.Security.Tokens.Add(userToken);
				GetTransactionsService.GetTransactionsResponseTransaction[] transactions = proxy.GetTransactions(transactionsRequest);

				ArrayList data = new ArrayList();

				if (transactions != null)
				{
					foreach (GetTransactionsService.GetTransactionsResponseTransaction transaction in transactions)
					{
						data.Add(new TransactionData(transaction));
					}
				}

				return (TransactionData[])data.ToArray(typeof(TransactionData));
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get transactions.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Transactions Failed.", se);
			}
		}

		/// <summary>
		/// Gets the expense item types. The service reads no credentials, so no token is sent.
		/// </summary>
		public static ExpenseType[] GetItemTypes()
		{
			try
			{
				GetItemTypesService.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortWse proxy = new GetItemTypesService.ExpenseReportOrchestration_GetItemTypes_WSGetItemTypesPortWse();

				GetItemTypesService.listOfItemTypes itemTypes = proxy.GetItemTypes(new GetItemTypesService.getItemTypes());

				ArrayList data = new ArrayList();

				if ((itemTypes != null) && (itemTypes.ItemTypes != null))
				{
					foreach (GetItemTypesService.ItemType itemType in itemTypes.ItemTypes)
					{
						data.Add(new ExpenseType(itemType.ID, itemType.Name));
					}
				}

				return (ExpenseType[])data.ToArray(typeof(ExpenseType));
			}
			catch (SecurityFault se)
			{
				throw new System.ApplicationException("Not authorized to get item types.", se);
			}
			catch (SoapException se)
			{
				throw new System.ApplicationException("Get Item Types Failed.", se);
			}
		}

		/// <summary>
		/// The status id for a status text from the service; 0 if unknown.
		/// </summary>
		internal static int GetStatusID(string statusText)
		{
			for (int current = 1; current < StatusTexts.Length; current++)
			{
				if (StatusTexts[current] == statusText)
				{
					return current;
				}
			}

			return 0;
		}

		/// <summary>
		/// The status text for a status id.
		/// </summary>
		internal static string GetStatusText(int statusId)
		{
			if ((statusId > 0) && (statusId < StatusTexts.Length))
			{
				return StatusTexts[statusId];
			}

			return null;
		}

		private static SaveReportService.saveReport CreateSaveReport(int empId, ExpenseData report)
		{
			SaveReportService.saveReport saveReportRequest = new SaveReportService.saveReport();

			if (report.ID > 0)
			{
				saveReportRequest.ID = report.ID;
				saveReportRequest.IDSpecified = true;
			}
			else
			{
				saveReportRequest.IDSpecified = false;
			}

			saveReportRequest.Title = report.Title;
			saveReportRequest.EmployeeID = (report.Employee.ID != 0 ? report.Employee.ID : empId);
			saveReportRequest.SubmittedDate = System.DateTime.Now;

			saveReportRequest.Items = new SaveReportService.SaveReportItem[report.Items.Length];

			for (int current = 0; current < report.Items.Length; current++)
			{
				ExpenseItem requestItem = report.Items[current];
				SaveReportService.SaveReportItem currentItem = new SaveReportService.SaveReportItem();

				currentItem.ID = requestItem.ID;
				currentItem.TypeID = requestItem.Type.ID;
				currentItem.Description = requestItem.Description;

				currentItem.Dates = new SaveReportService.Dates();
				currentItem.Dates.From = requestItem.Dates.From;
				currentItem.Dates.To = requestItem.Dates.To;
				currentItem.Dates.ToSpecified = (requestItem.Dates.To != DateTime.MinValue);
				currentItem.Dates.Days = requestItem.Dates.Days;

				currentItem.DailyRate = requestItem.DailyRate;
				currentItem.DailyRateSpecified = (requestItem.DailyRate != 0);
				currentItem.Total = requestItem.Total;
				currentItem.Justification = requestItem.Justification;

				currentItem.Receipts = new SaveReportService.Receipts();
				currentItem.Receipts.Required = requestItem.Receipts.Required;
				currentItem.Receipts.Available = requestItem.Receipts.Available;

				currentItem.Mileage = new SaveReportService.Mileage();
				currentItem.Mileage.Miles = requestItem.Mileage.Miles;
				currentItem.Mileage.Rate = requestItem.Mileage.Rate;

				currentItem.Prepaid = requestItem.Prepaid;
				currentItem.PrepaidSpecified = (requestItem.Prepaid != 0);

				saveReportRequest.Items[current] = currentItem;
			}

			return saveReportRequest;
		}

		private static SubmitReportService.saveReport CreateSubmitReport(int empId, ExpenseData report)
		{
			SubmitReportService.saveReport submitReportRequest = new SubmitReportService.saveReport();

			if (report.ID > 0)
			{
				submitReportRequest.ID = report.ID;
				submitReportRequest.IDSpecified = true;
			}
			else
			{
				submitReportRequest.IDSpecified = false;
			}

			submitReportRequest.Title = report.Title;
			submitReportRequest.EmployeeID = (report.Employee.ID != 0 ? report.Employee.ID : empId);
			submitReportRequest.SubmittedDate = System.DateTime.Now;

			submitReportRequest.Items = new SubmitReportService.SaveReportItem[report.Items.Length];

			for (int current = 0; current < report.Items.Length; current++)
			{
				ExpenseItem requestItem = report.Items[current];
				SubmitReportService.SaveReportItem currentItem = new SubmitReportService.SaveReportItem();

				currentItem.ID = requestItem.ID;
				currentItem.TypeID = requestItem.Type.ID;
				currentItem.Description = requestItem.Description;

				currentItem.Dates = new SubmitReportService.Dates();
				currentItem.Dates.From = requestItem.Dates.From;
				currentItem.Dates.To = requestItem.Dates.To;
				currentItem.Dates.ToSpecified = (requestItem.Dates.To != DateTime.MinValue);
				currentItem.Dates.Days = requestItem.Dates.Days;

				currentItem.DailyRate = requestItem.DailyRate;
				currentItem.DailyRateSpecified = (requestItem.DailyRate != 0);
				currentItem.Total = requestItem.Total;
				currentItem.Justification = requestItem.Justification;

				currentItem.Receipts = new SubmitReportService.Receipts();
				currentItem.Receipts.Required = requestItem.Receipts.Required;
				currentItem.Receipts.Available = requestItem.Receipts.Available;

				currentItem.Mileage = new SubmitReportService.Mileage();
				currentItem.Mileage.Miles = requestItem.Mileage.Miles;
				currentItem.Mileage.Rate = requestItem.Mileage.Rate;

				currentItem.Prepaid = requestItem.Prepaid;
				currentItem.PrepaidSpecified = (requestItem.Prepaid != 0);

				submitReportRequest.Items[current] = currentItem;
			}

			return submitReportRequest;
		}

		#endregion
	}

	/// <summary>
	/// This class defines an expense report
	/// </summary>
	[Serializable()]
	public class ExpenseData
	{
		#region Members

		private int id;

		private string title;

		private string purpose;

		private ExpenseEmployee employee;

		private ExpenseStatus status;

		private ExpenseDates dates;

		private ExpensePayment payment;

		private ExpenseItem[] items;

		#endregion

		#region Properties

		/// <summary>
		/// The report id; -1 for a report not saved yet.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The report title.
		/// </summary>
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		/// <summary>
		/// The purpose of the expenses; the services do not store it.
		/// </summary>
		public string Purpose
		{
			get
			{
				return this.purpose;
			}
			set
			{
				this.purpose = value;
			}
		}

		/// <summary>
		/// The sum of the items' totals.
		/// </summary>
		public decimal Total
		{
			get
			{
				decimal total = 0;

				if (this.items != null)
				{
					foreach (ExpenseItem item in this.items)
					{
						total += item.Total;
					}
				}

				return total;
			}
		}

		/// <summary>
		/// The employee who claims the expenses.
		/// </summary>
		public ExpenseEmployee Employee
		{
			get
			{
				return this.employee;
			}
			set
			{
				this.employee = value;
			}
		}

		/// <summary>
		/// The current state of the report.
		/// </summary>
		public ExpenseStatus Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		/// <summary>
		/// The submission and approval dates.
		/// </summary>
		public ExpenseDates Dates
		{
			get
			{
				return this.dates;
			}
			set
			{
				this.dates = value;
			}
		}

		/// <summary>
		/// The payment of the report.
		/// </summary>
		public ExpensePayment Payment
		{
			get
			{
				return this.payment;
			}
			set
			{
				this.payment = value;
			}
		}

		/// <summary>
		/// The line items.
		/// </summary>
		public ExpenseItem[] Items
		{
			get
			{
				return this.items;
			}
		}

		#endregion

		#region Member Methods

		public ExpenseData()
		{
			Initialize();
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ExpenseData(GetReportService.singleReport report)
		{
			Initialize();

			this.ID = report.ID;
			this.Title = report.Title;

			if (report.Employee != null)
			{
				this.Employee.ID = report.Employee.ID;
				this.Employee.Name = report.Employee.Name;
			}

			if (report.Status != null)
			{
				this.Status.ID = report.Status.ID;
				this.Status.StatusText = report.Status.StatusText;
			}

			if (report.ReportDates != null)
			{
				this.Dates.Submitted = report.ReportDates.Submitted;
				this.Dates.ManagerApproved = (report.ReportDates.ManagerApprovedSpecified ? report.ReportDates.ManagerApproved : DateTime.MinValue);
				this.Dates.AccountingApproved = (report.ReportDates.AccountingApprovedSpecified ? report.ReportDates.AccountingApproved : DateTime.MinValue);
			}

			if (report.Payment != null)
			{
				this.Payment.Amount = report.Payment.Amount;
				this.Payment.ReferenceNumber = report.Payment.ReferenceNumber;
			}

			if (report.Items != null)
			{
				ArrayList list = new ArrayList();
				foreach (GetReportService.SingleReportItem item in report.Items)
				{
					list.Add(new ExpenseItem(item));
				}

				this.items = (ExpenseItem[])list.ToArray(typeof(ExpenseItem));
			}
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ExpenseData(GetReportsService.Report report)
		{
			Initialize();

			this.ID = report.ID;
			this.Title = report.Title;

			this.Status.ID = ExpenseLogic.GetStatusID(report.Status);
			this.Status.StatusText = report.Status;

			this.Dates.Submitted = report.SubmittedDate;
		}

		/// <summary>
		/// Resets the report to a new, empty one.
		/// </summary>
		public void Initialize()
		{
			this.ID = -1;
			this.Title = "";
			this.Purpose = "";

			this.Employee = new ExpenseEmployee();

			this.Status = new ExpenseStatus();
			this.Status.ID = ExpenseLogic.StatusCreatedID;
			this.Status.StatusText = ExpenseLogic.GetStatusText(ExpenseLogic.StatusCreatedID);

			this.Dates = new ExpenseDates();
			this.Dates.Submitted = DateTime.Today;

			this.Payment = new ExpensePayment();

			this.items = new ExpenseItem[0];
		}

		/// <summary>
		/// Appends an item and returns its index.
		/// </summary>
		public int AddItem(ExpenseItem item)
		{
			ExpenseItem[] newItems = new ExpenseItem[this.items.Length + 1];

			this.items.CopyTo(newItems, 0);
			newItems[this.items.Length] = item;
			this.items = newItems;

			return this.items.Length - 1;
		}

		#endregion
	}

	/// <summary>
	/// This class defines the employee of an expense report
	/// </summary>
	[Serializable()]
	public class ExpenseEmployee
	{
		#region Members

		private int id;

		private string name;

		#endregion

		#region Properties

		/// <summary>
		/// The employee id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The employee name.
		/// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines the expense report status
	/// </summary>
	[Serializable()]
	public class ExpenseStatus
	{
		#region Members

		private int id;

		private string statusText;

		#endregion

		#region Properties

		/// <summary>
		/// The status id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The status text.
		/// </summary>
		public string StatusText
		{
			get
			{
				return this.statusText;
			}
			set
			{
				this.statusText = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines the dates of an expense report; DateTime.MinValue means not yet.
	/// </summary>
	[Serializable()]
	public class ExpenseDates
	{
		#region Members

		private DateTime submitted;

		private DateTime managerApproved = DateTime.MinValue;

		private DateTime accountingApproved = DateTime.MinValue;

		#endregion

		#region Properties

		/// <summary>
		/// The date the report was submitted.
		/// </summary>
		public DateTime Submitted
		{
			get
			{
				return this.submitted;
			}
			set
			{
				this.submitted = value;
			}
		}

		/// <summary>
		/// The date the manager approved the report.
		/// </summary>
		public DateTime ManagerApproved
		{
			get
			{
				return this.managerApproved;
			}
			set
			{
				this.managerApproved = value;
			}
		}

		/// <summary>
		/// The date the accountant approved the report.
		/// </summary>
		public DateTime AccountingApproved
		{
			get
			{
				return this.accountingApproved;
			}
			set
			{
				this.accountingApproved = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines the payment of an expense report
	/// </summary>
	[Serializable()]
	public class ExpensePayment
	{
		#region Members

		private decimal amount;

		private string referenceNumber;

		#endregion

		#region Properties

		/// <summary>
		/// The amount paid; 0 if not paid yet.
		/// </summary>
		public decimal Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}

		/// <summary>
		/// The payment reference number.
		/// </summary>
		public string ReferenceNumber
		{
			get
			{
				return this.referenceNumber;
			}
			set
			{
				this.referenceNumber = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines an expense report line item
	/// </summary>
	[Serializable()]
	public class ExpenseItem
	{
		#region Members

		private int id;

		private ExpenseType type;

		private string description;

		private string justification;

		private string adjustmentReason;

		private string group;

		private ExpenseItemDates dates;

		private decimal dailyRate;

		private decimal total;

		private decimal prepaid;

		private decimal adjustment;

		private ExpenseReceipts receipts;

		private ExpenseMileage mileage;

		private bool approved;

		#endregion

		#region Properties

		/// <summary>
		/// The item id; 0 for a new item.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The expense type.
		/// </summary>
		public ExpenseType Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		/// <summary>
		/// The item description.
		/// </summary>
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// The business reason for the expense.
		/// </summary>
		public string Justification
		{
			get
			{
				return this.justification;
			}
			set
			{
				this.justification = value;
			}
		}

		/// <summary>
		/// The reason for the adjustment.
		/// </summary>
		public string AdjustmentReason
		{
			get
			{
				return this.adjustmentReason;
			}
			set
			{
				this.adjustmentReason = value;
			}
		}

		/// <summary>
		/// The item group; the services do not store it.
		/// </summary>
		public string Group
		{
			get
			{
				return this.group;
			}
			set
			{
				this.group = value;
			}
		}

		/// <summary>
		/// The period of the expense.
		/// </summary>
		public ExpenseItemDates Dates
		{
			get
			{
				return this.dates;
			}
			set
			{
				this.dates = value;
			}
		}

		/// <summary>
		/// The daily rate; 0 if none.
		/// </summary>
		public decimal DailyRate
		{
			get
			{
				return this.dailyRate;
			}
			set
			{
				this.dailyRate = value;
			}
		}

		/// <summary>
		/// The item total.
		/// </summary>
		public decimal Total
		{
			get
			{
				return this.total;
			}
			set
			{
				this.total = value;
			}
		}

		/// <summary>
		/// The prepaid amount; 0 if none.
		/// </summary>
		public decimal Prepaid
		{
			get
			{
				return this.prepaid;
			}
			set
			{
				this.prepaid = value;
			}
		}

		/// <summary>
		/// The adjustment made by the approver.
		/// </summary>
		public decimal Adjustment
		{
			get
			{
				return this.adjustment;
			}
			set
			{
				this.adjustment = value;
			}
		}

		/// <summary>
		/// The receipt flags.
		/// </summary>
		public ExpenseReceipts Receipts
		{
			get
			{
				return this.receipts;
			}
			set
			{
				this.receipts = value;
			}
		}

		/// <summary>
		/// The miles and rate of a mileage item.
		/// </summary>
		public ExpenseMileage Mileage
		{
			get
			{
				return this.mileage;
			}
			set
			{
				this.mileage = value;
			}
		}

		/// <summary>
		/// True if the approver approved the item.
		/// </summary>
		public bool Approved
		{
			get
			{
				return this.approved;
			}
			set
			{
				this.approved = value;
			}
		}

		#endregion

		#region Member Methods

		public ExpenseItem()
		{
			Initialize();
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal ExpenseItem(GetReportService.SingleReportItem item)
		{
			Initialize();

			this.ID = item.ID;

			if (item.Type != null)
			{
				this.Type.ID = item.Type.ID;
				this.Type.TypeText = item.Type.TypeText;
			}

			this.Description = item.Description;
			this.Justification = item.Justification;

			if (item.Dates != null)
			{
				this.Dates.From = item.Dates.From;
				this.Dates.To = (item.Dates.ToSpecified ? item.Dates.To : DateTime.MinValue);
				this.Dates.Days = item.Dates.Days;
			}

			this.DailyRate = (item.DailyRateSpecified ? item.DailyRate : 0);
			this.Total = item.Total;
			this.Prepaid = (item.PrepaidSpecified ? item.Prepaid : 0);
			this.Adjustment = (item.AdjustmentSpecified ? item.Adjustment : 0);
			this.AdjustmentReason = item.AdjustmentReason;

			if (item.Receipts != null)
			{
				this.Receipts.Required = item.Receipts.Required;
				this.Receipts.Available = item.Receipts.Available;
				this.Receipts.Verified = (item.Receipts.VerifiedSpecified && item.Receipts.Verified);
			}

			if (item.Mileage != null)
			{
				this.Mileage.Miles = item.Mileage.Miles;
				this.Mileage.Rate = item.Mileage.Rate;
			}
		}

		/// <summary>
		/// Resets the item to a new, empty one.
		/// </summary>
		public void Initialize()
		{
			this.ID = 0;
			this.Type = new ExpenseType();
			this.Description = "";
			this.Justification = "";
			this.AdjustmentReason = "";
			this.Group = "";
			this.Dates = new ExpenseItemDates();
			this.DailyRate = 0;
			this.Total = 0;
			this.Prepaid = 0;
			this.Adjustment = 0;
			this.Receipts = new ExpenseReceipts();
			this.Mileage = new ExpenseMileage();
			this.Approved = false;
		}

		#endregion
	}

	/// <summary>
	/// This class defines an expense type, as a line item's type and in the list of types
	/// </summary>
	[Serializable()]
	public class ExpenseType
	{
		#region Members

		private int id;

		private string typeText;

		#endregion

		#region Properties

		/// <summary>
		/// The type id.
		/// </summary>
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		/// <summary>
		/// The type name.
		/// </summary>
		public string TypeText
		{
			get
			{
				return this.typeText;
			}
			set
			{
				this.typeText = value;
			}
		}

		#endregion

		#region Member Methods

		public ExpenseType()
		{
		}

		internal ExpenseType(int id, string text)
		{
			this.ID = id;
			this.TypeText = text;
		}

		#endregion
	}

	/// <summary>
	/// This class defines the period of a line item; To is DateTime.MinValue when there is none.
	/// </summary>
	[Serializable()]
	public class ExpenseItemDates
	{
		#region Members

		private DateTime from;

		private DateTime to = DateTime.MinValue;

		private int days;

		#endregion

		#region Properties

		/// <summary>
		/// The first day.
		/// </summary>
		public DateTime From
		{
			get
			{
				return this.from;
			}
			set
			{
				this.from = value;
			}
		}

		/// <summary>
		/// The last day.
		/// </summary>
		public DateTime To
		{
			get
			{
				return this.to;
			}
			set
			{
				this.to = value;
			}
		}

		/// <summary>
		/// The number of days.
		/// </summary>
		public int Days
		{
			get
			{
				return this.days;
			}
			set
			{
				this.days = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines the receipt flags of a line item
	/// </summary>
	[Serializable()]
	public class ExpenseReceipts
	{
		#region Members

		private bool required;

		private bool available;

		private bool verified;

		#endregion

		#region Properties

		/// <summary>
		/// True if a receipt is required.
		/// </summary>
		public bool Required
		{
			get
			{
				return this.required;
			}
			set
			{
				this.required = value;
			}
		}

		/// <summary>
		/// True if the employee has the receipt.
		/// </summary>
		public bool Available
		{
			get
			{
				return this.available;
			}
			set
			{
				this.available = value;
			}
		}

		/// <summary>
		/// True if the approver verified the receipt.
		/// </summary>
		public bool Verified
		{
			get
			{
				return this.verified;
			}
			set
			{
				this.verified = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines the mileage of a line item
	/// </summary>
	[Serializable()]
	public class ExpenseMileage
	{
		#region Members

		private int miles;

		private decimal rate;

		#endregion

		#region Properties

		/// <summary>
		/// The miles driven.
		/// </summary>
		public int Miles
		{
			get
			{
				return this.miles;
			}
			set
			{
				this.miles = value;
			}
		}

		/// <summary>
		/// The rate per mile.
		/// </summary>
		public decimal Rate
		{
			get
			{
				return this.rate;
			}
			set
			{
				this.rate = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// This class defines a card transaction from the payroll system
	/// </summary>
	[Serializable()]
	public class TransactionData
	{
		#region Members

		private DateTime date;

		private string description;

		private decimal amount;

		#endregion

		#region Properties

		/// <summary>
		/// The transaction date.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return this.date;
			}
			set
			{
				this.date = value;
			}
		}

		/// <summary>
		/// The transaction description.
		/// </summary>
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		/// <summary>
		/// The transaction amount.
		/// </summary>
		public decimal Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}

		#endregion

		#region Member Methods

		public TransactionData()
		{
		}

		/// <summary>
		/// This class is constructed from data returned from the web service.
		/// </summary>
		internal TransactionData(GetTransactionsService.GetTransactionsResponseTransaction transaction)
		{
			this.Date = transaction.Date;
			this.Description = transaction.Description;
			this.Amount = transaction.Amount;
		}

		#endregion
	}
}
