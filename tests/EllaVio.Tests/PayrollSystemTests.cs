/*
 * Calls the Payroll System's services through client proxies signed by SecuritySystemTests.Signed.
 * Where a service calls another service back, the test plays that other service itself with an
 * HttpListener on a fixed local prefix. Captured runs the call on a second thread, takes the
 * single callback request, answers it with a canned reply, and returns the request text for string
 * assertions. The checks cover what the Payroll System sends onward: the caller's Username, a
 * fresh reference number, a computed salary. They also cover the faults for a bad id, a made-up
 * token and an unreachable callback.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Security.Tokens;
using Xunit;
using CutCheck = Utility.CutCheck;
using GetTransactions = EllaVio.EmployeePortal.BusinessLayer.GetTransactionsService;
using PayBonus = Utility.PayBonus;
using UpdateSalary = Utility.UpdateSalary;

namespace EllaVio.Tests
{
	/// <summary>
	/// The Payroll System's services on the running site, through the Employee Portal's and the
	/// review and expense utilities' proxies, with a token from the Security System. The services
	/// they call back are stood for by a listener in the test, which keeps what it is sent.
	/// </summary>
	public class PayrollSystemTests
	{
		/// <summary>
		/// The prefix Captured listens on, and also the callback access point each request gives
		/// the Payroll System. The two must agree for the callback to be caught.
		/// </summary>
		private const string AccessPoint = "http://localhost:10098/";

		[Fact]
		public void GetTransactionsReturnsTheEmployeesTransactionsInTheRangeAndRefusesAnIdBelowOne()
		{
			// Transactions asks for employee 12 over a fixed date range. The result is expected in
			// the order Bonus, then Salary, with the bonus's date and amount checked below.
			GetTransactions.GetTransactionsResponseTransaction[] transactions = Transactions(12);
			Assert.Equal(new string[] { "Bonus", "Salary" },
				Array.ConvertAll(transactions, delegate(GetTransactions.GetTransactionsResponseTransaction t) { return t.Description; }));
			Assert.Equal(new DateTime(2006, 2, 14), transactions[0].Date);
			Assert.Equal(1500m, transactions[0].Amount);

			// An id of 0 is rejected with a fault whose message says the id must be positive.
			Assert.Contains("must be positive", Assert.ThrowsAny<SoapException>(delegate { Transactions(0); }).Message);
		}

		[Fact]
		public void ARequestWithAMadeUpTokenIsAFault()
		{
			GetTransactions.GetTransactionsServiceWse service = new GetTransactions.GetTransactionsServiceWse();
			// User 12 with a password that was never issued as a token.
			service.RequestSoapContext.Security.Tokens.Add(new UsernameToken("12", "made-up", PasswordOption.SendPlainText));
			Assert.ThrowsAny<SoapException>(delegate { service.GetTransactions(new GetTransactions.GetTransactionsRequest()); });
		}

		[Fact]
		public void CutCheckSendsTheReportAndANewReferenceNumberWithTheCallersToken()
		{
			string sent = Captured("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><CutCheckResponse xmlns=\"http://Ellavio.ExpenseReports/\">" +
				"<reportConfirmation xmlns=\"http://EllaVio.HRSystem\"><ID>7</ID><Title>Travel</Title></reportConfirmation></CutCheckResponse></soap:Body></soap:Envelope>",
				delegate { SecuritySystemTests.Signed(new CutCheck.CutCheckServiceWse(), 12).CutCheck(Check(AccessPoint)); });
			Assert.Contains("<ID>7</ID>", sent);
			Assert.Contains("<Amount>120.5", sent);
			Assert.Contains("<wsse:Username>12</wsse:Username>", sent);
			// The reference number must look like a GUID in its 36-character string form.
			Assert.Matches("<RefrenceNumber>[0-9a-f-]{36}</RefrenceNumber>", sent);
			Assert.DoesNotContain("00000000-0000-0000-0000-000000000000", sent);
		}

		[Fact]
		public void ACallbackThatCannotBeReachedIsAFault()
		{
			// Nothing listens on the access point given here. The callback fails, and the fault
			// that comes back carries the refused connection's message.
			SoapException fault = Assert.ThrowsAny<SoapException>(delegate { SecuritySystemTests.Signed(new CutCheck.CutCheckServiceWse(), 12).CutCheck(Check("http://localhost:10097/")); });
			Assert.Contains("Connection refused", fault.Message);
		}

		[Fact]
		public void PayBonusTellsTheReviewServiceTheBonus()
		{
			PayBonus.PayBonusRequest request = new PayBonus.PayBonusRequest();
			request.UniqueID = 5;
			request.Employee = new PayBonus.PayBonusRequestEmployee();
			request.Employee.ID = 12;
			request.Employee.Address = new PayBonus.PayBonusRequestEmployeeAddress();
			request.BonusAmount = 900m;
			request.BonusPaidServiceAccessPoint = AccessPoint;
			// An empty reply makes Captured answer 202 with no body, since this callback is given
			// nothing to read back.
			string sent = Captured("", delegate { SecuritySystemTests.Signed(new PayBonus.PayBonusServiceWse(), 12).PayBonus(request); });
			Assert.Contains("<UniqueID>5</UniqueID><EmployeeID>12</EmployeeID><BonusAmount>900</BonusAmount>", sent);
		}

		[Fact]
		public void UpdateSalaryTellsTheReviewServiceTheChangeAndTheNewSalary()
		{
			UpdateSalary.UpdateSalaryRequest request = new UpdateSalary.UpdateSalaryRequest();
			request.UniqueID = 6;
			request.Employee = new UpdateSalary.UpdateSalaryRequestEmployee();
			request.Employee.ID = 12;
			request.Address = new UpdateSalary.UpdateSalaryRequestAddress();
			request.SalaryChange = 2500m;
			request.SalaryUpdatedAccessPoint = AccessPoint;
			string sent = Captured("", delegate { SecuritySystemTests.Signed(new UpdateSalary.UpdateSalaryServiceWse(), 12).UpdateSalary(request); });
			// A NewSalary of 52500 with a SalaryChange of 2500 means employee 12's salary before
			// the change was 50000.
			Assert.Contains("<EmployeeID>12</EmployeeID><SalaryChange>2500</SalaryChange><NewSalary>52500</NewSalary>", sent);
		}

		/// <summary>
		/// Always signed as user 12, whatever employee id is asked for, so an invalid id still
		/// reaches the service's own check.
		/// </summary>
		private GetTransactions.GetTransactionsResponseTransaction[] Transactions(int employeeID)
		{
			GetTransactions.GetTransactionsRequest request = new GetTransactions.GetTransactionsRequest();
			request.Employee = new GetTransactions.GetTransactionsRequestEmployee();
			request.Employee.ID = employeeID;
			request.Dates = new GetTransactions.GetTransactionsRequestDates();
			request.Dates.From = new DateTime(2006, 2, 1);
			request.Dates.To = new DateTime(2006, 3, 31);
			return SecuritySystemTests.Signed(new GetTransactions.GetTransactionsServiceWse(), 12).GetTransactions(request);
		}

		/// <summary>
		/// A check of 120.50 for employee 12 on report 7, with the callback sent to the access
		/// point given.
		/// </summary>
		private static CutCheck.CutCheckRequest Check(string accessPoint)
		{
			CutCheck.CutCheckRequest request = new CutCheck.CutCheckRequest();
			request.Payee = new CutCheck.CutCheckRequestPayee();
			request.Payee.ID = 12;
			request.Report = new CutCheck.CutCheckRequestReport();
			request.Report.ID = 7;
			request.Address = new CutCheck.CutCheckRequestAddress();
			request.Amount = 120.50m;
			request.CheckCutServiceAccessPoint = accessPoint;
			return request;
		}

		/// <summary>
		/// Makes the call while the listener stands for the service called back, answers that
		/// service's request with the reply given, and returns the request it received.
		/// </summary>
		private static string Captured(string reply, ThreadStart call)
		{
			// The listener is started before the call thread, so the Payroll System's callback
			// finds something listening.
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(AccessPoint);
			listener.Start();
			try
			{
				Exception failure = null;
				// The call runs on its own thread because it returns only after its callback is
				// answered. Its exception is caught there, where xUnit would not see it, and
				// checked after Join.
				Thread caller = new Thread(delegate() { try { call(); } catch (Exception e) { failure = e; } });
				caller.Start();
				// Blocks until the first request arrives, and only that one is handled. A call
				// that never makes its callback leaves this waiting.
				HttpListenerContext context = listener.GetContext();
				string sent = new StreamReader(context.Request.InputStream).ReadToEnd();
				byte[] answer = Encoding.UTF8.GetBytes(reply);
				// 202 for an empty reply, 200 when there is a body to return.
				context.Response.StatusCode = reply.Length == 0 ? 202 : 200;
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
				// Join comes after the response is closed, because the caller is waiting on that
				// response.
				caller.Join();
				Assert.Null(failure);
				// Removing the empty default-namespace declarations lets the assertions match runs
				// of adjacent elements as one plain string.
				return sent.Replace(" xmlns=\"\"", "");
			}
			finally
			{
				// Closing in finally frees the prefix for the next test even when an assertion
				// above fails.
				listener.Close();
			}
		}
	}
}
