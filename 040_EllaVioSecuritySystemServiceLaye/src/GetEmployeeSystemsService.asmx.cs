/*
 * Returns the systems on which one employee holds roles, without the roles themselves. SystemLogic
 * supplies a Systems model, and AssembleResponse copies each system's ID, Name and Description
 * into a flat transfer array under an Employee element. The request must be non-null and carry a
 * security token. Errors are logged through Global and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// This web service gets the systems a user has roles on.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
	public class GetEmployeeSystemsService : System.Web.Services.WebService
	{
		[WebMethod(EnableSession=false, Description="Gets the systems for an employee.")]
		[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("EmployeeSystemsDetail")]
        public GetEmployeeSystemsResponse GetEmployeeSystems([XmlElement("Employee")] GetEmployeeSystemsRequest request)
        {
            try
            {
                Global.LogTrace("GetEmployeeSystemsService.GetEmployeeSystems");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                // The token itself is not used; the call throws when none is present.
                Global.GetWseUserNameToken();

                Systems systems = SystemLogic.Instance.GetEmployeeSystems(request.ID);

                return AssembleResponse(systems);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw e;
            }
        }

        private static GetEmployeeSystemsResponse AssembleResponse(Systems systems)
        {
            GetEmployeeSystemsResponse response = new GetEmployeeSystemsResponse();

            // Employee is always emitted; its ID is filled only when a Systems model was returned.
            response.Employee = new GetEmployeeSystemsResponseEmployee();
            if (systems != null)
            {
                response.Employee.ID = systems.EmployeeID;
            }

            // A null model, a null list and an empty list are treated alike: Systems becomes null
            // rather than a zero-length array.
            if (systems == null || systems.SystemsList == null || systems.SystemsList.Count == 0)
            {
                response.Systems = null;
                return response;
            }

            response.Systems = new GetEmployeeSystemsResponseSystem[systems.SystemsList.Count];

            for (int index = 0; index < systems.SystemsList.Count; index += 1)
            {
                // Elements are cast to LocalSystem, and the response array keeps the model list's
                // order and length.
                LocalSystem system = (LocalSystem)systems.SystemsList[index];

                response.Systems[index] = new GetEmployeeSystemsResponseSystem();
                response.Systems[index].ID = system.ID;
                response.Systems[index].Name = system.Name;
                response.Systems[index].Description = system.Description;
            }

            return response;
        }
	}
}
