/*
 * Exposes PayBonus as a SOAP web method. It requires a UsernameToken and rejects a request lacking
 * its employee or the employee's address. It then passes every field of the request as a BonusInfo
 * to PayrollLogic.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.PayrollSystem.BusinessLayer;
using EllaVio.PayrollSystem.ModelLayer;
using EllaVio.PayrollSystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	[WebService(Namespace="http://EllaVio.com/PayrollSystem/PayBonusService")]
	public class PayBonusService : WebService
	{
		/// <summary>
		/// Pays an employee's bonus; the bonus paid service at the request's access point is told.
		/// </summary>
		[WebMethod(Description="Pays a bonus to an employee.")]
		public void PayBonus([XmlElement("BonusRequest")] PayBonusRequest request)
		{
			try
			{
				Global.LogTrace("PayBonusService.PayBonus");
				// The result is discarded; the call only throws when the request carries no token.
				Global.GetWseUserNameToken();

				if (request == null || request.Employee == null || request.Employee.Address == null)
					throw new ArgumentNullException("request");

				PayBonusRequestEmployee employee = request.Employee;
				PayrollLogic.Instance.PayBonus(new BonusInfo(request.UniqueID, employee.ID, employee.SSN, employee.DateOfBirth,
					employee.Address.Street, employee.Address.City, employee.Address.State, employee.Address.Zip,
					request.BonusAmount, request.BonusPaidServiceAccessPoint));
			}
			catch (Exception ex)
			{
				Global.LogError(ex);
				// throw rethrows the logged exception unchanged, so the caller still receives it
				// as a fault.
				throw;
			}
		}
	}
}
