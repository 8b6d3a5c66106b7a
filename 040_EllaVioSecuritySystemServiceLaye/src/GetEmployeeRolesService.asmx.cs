/*
 * Returns, for one employee ID, the systems on which that employee holds roles, together with
 * those roles. RoleLogic supplies a Systems model, and AssembleResponse copies it into nested
 * transfer arrays: one system element per entry and one role element per role. The request must be
 * non-null and carry a security token. Errors are logged through Global and rethrown.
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
	/// This web service retrieves the roles granted to an employee. 
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeRolesService")]
	public class GetEmployeeRolesService : System.Web.Services.WebService
	{
		/// <summary>
		/// The bare parameter style makes the Employee element itself the SOAP body content,
		/// instead of wrapping it in an element named after the method.
		/// </summary>
		[WebMethod(EnableSession=false, Description="Gets the roles for an employee.")]
		[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("EmployeeRolesDetail")]
        public GetEmployeeRolesResponse GetEmployeeRoles([XmlElement("Employee")] GetEmployeeRolesRequest request)
        {
            try
            {
                Global.LogTrace("GetEmployeeRolesService.GetEmployeeRoles");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                // Called only for its check: it throws when the message carries no security token.
                Global.GetWseUserNameToken();

                Systems systems = RoleLogic.Instance.GetEmployeeRoles(request.ID);

                return AssembleResponse(systems);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw e;
            }
        }

        private static GetEmployeeRolesResponse AssembleResponse(Systems systems)
        {
            GetEmployeeRolesResponse response = new GetEmployeeRolesResponse();

            // The Employee element is always created; its ID is copied only when the business
            // layer returned a Systems object.
            response.Employee = new GetEmployeeRolesResponseEmployee();
            if (systems != null)
            {
                response.Employee.ID = systems.EmployeeID;
            }

            // A null model, a null list and an empty list all yield a null Systems array, not an
            // empty one.
            if (systems == null || systems.SystemsList == null || systems.SystemsList.Count == 0)
            {
                response.Systems = null;
                return response;
            }

            response.Systems = new GetEmployeeRolesResponseSystem[systems.SystemsList.Count];

            for (int index = 0; index < systems.SystemsList.Count; index += 1)
            {
                // SystemsList elements are cast to LocalSystem, so an element of any other type
                // throws InvalidCastException.
                LocalSystem system = (LocalSystem)systems.SystemsList[index];

                response.Systems[index] = new GetEmployeeRolesResponseSystem();
                response.Systems[index].ID = system.ID;
                response.Systems[index].Name = system.Name;
                response.Systems[index].Description = system.Description;

                // Example: two systems, the first with three roles and the second with none, give
                // a Systems array of length 2 whose SystemRoles are a three-element array and
                // null.
                if (system.RolesList == null || system.RolesList.Count == 0)
                {
                    response.Systems[index].SystemRoles = null;
                }
                else
                {
                    response.Systems[index].SystemRoles = new GetEmployeeRolesResponseSystemRole[system.RolesList.Count];

                    for (int roleIndex = 0; roleIndex < system.RolesList.Count; roleIndex += 1)
                    {
                        Role role = (Role)system.RolesList[roleIndex];

                        response.Systems[index].SystemRoles[roleIndex] = new GetEmployeeRolesResponseSystemRole();
                        response.Systems[index].SystemRoles[roleIndex].ID = role.ID;
                        response.Systems[index].SystemRoles[roleIndex].Name = role.Name;
                        response.Systems[index].SystemRoles[roleIndex].Description = role.Description;
                    }
                }
            }

            return response;
        }
	}
}
