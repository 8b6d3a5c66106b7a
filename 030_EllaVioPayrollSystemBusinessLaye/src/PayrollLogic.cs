using System;
using System.Collections;
using System.Globalization;
using System.Web.Services.Protocols;
using EllaVio.PayrollSystem.ModelLayer;
using EllaVio.PayrollSystem.BusinessLayer.BonusPaidProxy;
using EllaVio.PayrollSystem.BusinessLayer.CheckCutProxy;
using EllaVio.PayrollSystem.BusinessLayer.SalaryUpdatedProxy;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.PayrollSystem.DataLayer;

namespace EllaVio.PayrollSystem.BusinessLayer
{
	/// <summary>
	/// The business logic for the HRSystem.
	/// </summary>
	public class PayrollLogic
	{
		//creates the singleton
		private static readonly PayrollLogic instance = new PayrollLogic( );
		//to avoid external instantiations
		private PayrollLogic( ) { }
		//to access the singleton
		public static PayrollLogic Instance
		{
			// The static readonly initializer runs once per AppDomain, so every caller shares this
			// one stateless instance.
			get { return instance; }
		}

		/// <summary>
		/// Gets the transactions of the employee with the specified ID that occured in the specified time interval
		/// These transactions consist of salary updates, bonus payments and expense reports that were received by accounting  
		/// </summary>
		/// <param name="employeeID">The ID of the employee to get the transactions for</param>
		/// <param name="fromDate">The date to start getting transactions from</param>
		/// <param name="toDate">The date to stop getting transacations at</param>
		public ArrayList GetTransactions( int employeeID, DateTime fromDate, DateTime toDate )
		{
			// Zero and negative IDs are rejected before the data layer is queried.
			if(employeeID < 1)
				throw new ArgumentOutOfRangeException("employeeId", "The employeeId must be positive.");
			
			//return the transactions fro the employee with the given id
			return TransactionData.Instance.GetTransactions( employeeID,  fromDate, toDate );
		}

		/// <summary>
		/// Requests a manual check cut from the accounting department
		/// </summary>
		/// <param name="checkDetails">A CheckDetails object that specifies the information of the requested check</param>
		public void CutCheck( CheckDetails checkDetails, UsernameToken token )
		{
			if(checkDetails == null)
				throw new ArgumentNullException("checkDetails");

			//construct the service parameter
			CheckCutRequest checkCutRequest = new CheckCutRequest( );
			checkCutRequest.Report = new CheckCutRequestReport( );
			checkCutRequest.Report.ID = checkDetails.ReportID;
			checkCutRequest.Payment = new CheckCutRequestPayment( );
			checkCutRequest.Payment.Amount = checkDetails.CheckAmount;
			// A new Guid per call means a retried request carries a different reference number
			// from the first attempt.
			checkCutRequest.Payment.RefrenceNumber = Guid.NewGuid( ).ToString( );
			
			//call the web service
			ExpenseReportOrchestration_CheckCut_WSCutCheckPortWse checkCut = new ExpenseReportOrchestration_CheckCut_WSCutCheckPortWse();
			// The access point from CheckDetails replaces the address chosen in the proxy
			// constructor.
			checkCut.Url = checkDetails.CheckCutServiceAccessPoint;
			// A new proxy is created for each call, so the token goes only into this request's
			// security header and tokens do not build up across calls.
			checkCut.RequestSoapContext.Security.Tokens.Add( token ); // needed for PASSIVE STS
			// The returned confirmation is discarded; a SOAP fault from the service propagates as
			// an exception.
			checkCut.CutCheck( checkCutRequest );			
		}

		/// <summary>
		/// Notifies the SalaryUpdate service of the update in the specified employee's salary
		/// </summary>
		/// <param name="salaryUpdateInfo">The employee whose salary has been updated and the amount of the change</param>
		public void UpdateSalary( SalaryUpdateInfo salaryUpdateInfo )
		{
			if( salaryUpdateInfo == null)
				throw new ArgumentNullException("salaryUpdateInfo");

			//call the SalaryUpdated web service
			UpdateNotification updateNotification = new UpdateNotification( );
			updateNotification.EmployeeID = salaryUpdateInfo.EmployeeID; //the employee whose salary is updated
			// NewSalary is SalaryChange plus the BaseSalary app setting, for example "50000" plus
			// 2500 gives 52500. A missing setting throws NullReferenceException, and a non-integer
			// value such as "50,000" throws FormatException.
			updateNotification.SalaryChange = salaryUpdateInfo.SalaryChange; //the amount of the salary change
			//new_salary = base salary + salary change
			updateNotification.NewSalary =  updateNotification.SalaryChange +
				int.Parse( System.Configuration.ConfigurationSettings.AppSettings["BaseSalary"].ToString(), CultureInfo.InvariantCulture );
			updateNotification.UniqueID = salaryUpdateInfo.UniqueID;

			//call the web service
			EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort salaryUpdated = new EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort();
			salaryUpdated.Url = salaryUpdateInfo.SalaryUpdatedServiceAccessPoint;
			// One-way call: it returns without confirming that the salary update was processed.
			salaryUpdated.SalaryUpdated( updateNotification );
		}

		/// <summary>
		/// Notifies the Bonus Paid service of the bonus amount for the specified employee
		/// </summary>
		/// <param name="bonusInfo">The employee to be paid the bonus and the amount of the bonus</param>
		public void PayBonus( BonusInfo bonusInfo )
		{
			if( bonusInfo == null )
				throw new ArgumentNullException("bonusInfo");

			//call the BonusPaid web service
			BonusNotification bonusNotification = new BonusNotification( );
			bonusNotification.EmployeeID = bonusInfo.EmployeeID; //the emloyee who gets the bonus
			bonusNotification.BonusAmount = bonusInfo.BonusAmount; //the amount of the bonus
			bonusNotification.UniqueID = bonusInfo.UniqueID;
			
			//call the web service
			EmployeeReviews_BonusPaid_WSBonusPaidPort bonusPaid = new EmployeeReviews_BonusPaid_WSBonusPaidPort();
			// Overrides the configured or built-in address with the one supplied for this bonus.
			bonusPaid.Url = bonusInfo.BonusPaidServiceAccessPoint;
			// One-way call: it returns without confirming that the bonus notification was
			// processed.
			bonusPaid.BonusPaid( bonusNotification );
		}
	}
}
