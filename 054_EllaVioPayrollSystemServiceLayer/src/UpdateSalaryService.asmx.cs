/*
 * Exposes UpdateSalary as a SOAP web method. It requires a UsernameToken and checks that the
 * employee and address are present. It then builds a SalaryUpdateInfo from the employee's
 * identity, the address, SalaryChange and the access point, and hands it to PayrollLogic.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using EllaVio.PayrollSystem.BusinessLayer;
using EllaVio.PayrollSystem.ModelLayer;
using EllaVio.PayrollSystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.PayrollSystem.ServiceLayer
{
	[WebService(Namespace="http://EllaVio.com/PayrollSystem/UpdateSalaryService")]
	public class UpdateSalaryService : WebService
	{
		/// <summary>
		/// Changes an employee's salary; the salary updated service at the request's access point
		/// is told the change and the new salary.
		/// </summary>
		[WebMethod(Description="Updates an employee's salary.")]
		public void UpdateSalary([XmlElement("UpdateRequest")] UpdateSalaryRequest request)
		{
			try
			{
				Global.LogTrace("UpdateSalaryService.UpdateSalary");
				Global.GetWseUserNameToken();

				// The address is checked beside the employee because this request holds it there,
				// not inside Employee as PayBonusRequest does.
				if (request == null || request.Employee == null || request.Address == null)
					throw new ArgumentNullException("request");

				PayrollLogic.Instance.UpdateSalary(new SalaryUpdateInfo(request.UniqueID, request.Employee.ID, request.Employee.SSN,
					request.Employee.DateOfBirth, request.Address.Street, request.Address.City, request.Address.State,
					request.Address.Zip, request.SalaryChange, request.SalaryUpdatedAccessPoint));
			}
			catch (Exception ex)
			{
				Global.LogError(ex);
				throw;
			}
		}
	}
}
