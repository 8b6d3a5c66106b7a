/*
 * Exposes GetTransactions as a SOAP web method that returns an employee's transactions for a date
 * range. It requires a UsernameToken and validates the request. It asks PayrollLogic for the
 * matching entries and copies each into a response object that serialises as a Transaction element
 * of ListOfTransactions.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.PayrollSystem.BusinessLayer;
using EllaVio.PayrollSystem.ModelLayer;
using EllaVio.PayrollSystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	[WebService(Namespace="http://EllaVio.com/PayrollSystem/GetTransactionsService")]
	public class GetTransactionsService : WebService
	{
		/// <summary>
		/// Returns an employee's transactions between two dates.
		/// </summary>
		[WebMethod(Description="Returns an employee's transactions in a time interval.")]
		[return: XmlArray("ListOfTransactions")]
		[return: XmlArrayItem("Transaction", IsNullable=false)]
		public GetTransactionsResponseTransaction[] GetTransactions([XmlElement("TransactionDetails")] GetTransactionsRequest request)
		{
			try
			{
				Global.LogTrace("GetTransactionsService.GetTransactions");
				// The token itself is unused; the call makes a request without a security token
				// throw before any lookup.
				Global.GetWseUserNameToken();

				if (request == null || request.Employee == null || request.Dates == null)
					throw new ArgumentNullException("request");

				ArrayList transactions = PayrollLogic.Instance.GetTransactions(request.Employee.ID, request.Dates.From, request.Dates.To);
				// The array is sized from the list, so an empty result gives an empty
				// ListOfTransactions, and three entries fill indexes 0 to 2.
				GetTransactionsResponseTransaction[] response = new GetTransactionsResponseTransaction[transactions.Count];
				for (int i = 0; i < transactions.Count; i++)
				{
					Transaction transaction = (Transaction) transactions[i];
					response[i] = new GetTransactionsResponseTransaction();
					response[i].Date = transaction.Date;
					response[i].Description = transaction.Description;
					response[i].Amount = transaction.Amount;
				}
				return response;
			}
			catch (Exception ex)
			{
				Global.LogError(ex);
				throw;
			}
		}
	}
}
