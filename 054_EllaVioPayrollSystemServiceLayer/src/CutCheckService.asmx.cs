/*
 * Exposes CutCheck as a SOAP web method. It logs a trace entry and rejects a request missing its
 * payee, report or address. It then flattens the nested request into a CheckDetails and hands it,
 * with the caller's UsernameToken, to PayrollLogic.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.PayrollSystem.BusinessLayer;
using EllaVio.PayrollSystem.ModelLayer;
using EllaVio.PayrollSystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	[WebService(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
	public class CutCheckService : WebService
	{
		/// <summary>
		/// Requests a check for an expense report; the expense report service at the request's
		/// access point is told, with the caller's token.
		/// </summary>
		[WebMethod(Description="Requests a manual check cut from the accounting department.")]
		public void CutCheck([XmlElement("CheckDetails")] CutCheckRequest request)
		{
			try
			{
				Global.LogTrace("CutCheckService.CutCheck");

				// Only the nested objects are checked; a missing Amount deserialises as 0 and a
				// missing access point as null.
				if (request == null || request.Payee == null || request.Report == null || request.Address == null)
					throw new ArgumentNullException("request");

				CheckDetails checkDetails = new CheckDetails(request.Report.ID, request.Payee.ID, request.Payee.FullName,
					request.Address.Street, request.Address.City, request.Address.State, request.Address.Zip,
					request.Amount, request.CheckCutServiceAccessPoint);
				PayrollLogic.Instance.CutCheck(checkDetails, Global.GetWseUserNameToken());
			}
			catch (Exception ex)
			{
				Global.LogError(ex);
				// A bare throw keeps the stack trace, so the caller still gets the fault after it
				// has been logged.
				throw;
			}
		}
	}
}
