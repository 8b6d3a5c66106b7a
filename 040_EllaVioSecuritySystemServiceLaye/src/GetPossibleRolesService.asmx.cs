/*
 * Returns every role that could be assigned to one employee, grouped by system.
 * RoleLogic.GetPossibleRoles builds a Systems model, and AssembleResponse maps it into a
 * system-and-role nesting that uses this service's own transfer types. A non-null request and a
 * security token are required. Errors are logged through Global and rethrown.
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
	/// This web service retrieves all the roles that could be assigned to a user.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleRolesService")]
	public class GetPossibleRolesService : System.Web.Services.WebService
	{
		/// <summary>
		/// With the bare parameter style, the Employee element is the whole body content, not a
		/// child of a wrapper named after the method.
		/// </summary>
		[WebMethod(EnableSession=false, Description="Returns the roles that can be assigned to a user.")]
		[SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("PossibleRolesDetail")]
        public GetPossibleRolesResponse GetPossibleRoles([XmlElement("Employee")] GetPossibleRolesRequest request)
        {
            try
            {
                Global.LogTrace("GetPossibleRolesService.GetPossibleRoles");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                // Throws when no security token comes with the message; the token value is
                // discarded.
                Global.GetWseUserNameToken();

                Systems systems = RoleLogic.Instance.GetPossibleRoles(request.ID);

                return AssembleResponse(systems);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw e;
            }
        }

        private static GetPossibleRolesResponse AssembleResponse(Systems systems)
        {
            GetPossibleRolesResponse response = new GetPossibleRolesResponse();

            // Employee is created even when no model comes back; its ID is set only from a
            // non-null model.
            response.Employee = new GetPossibleRolesResponseEmployee();
            if (systems != null)
            {
                response.Employee.ID = systems.EmployeeID;
            }

            // Null or empty input yields a null Systems array rather than an empty one.
            if (systems == null || systems.SystemsList == null || systems.SystemsList.Count == 0)
            {
                response.Systems = null;
                return response;
            }

            response.Systems = new GetPossibleRolesResponseSystem[systems.SystemsList.Count];

            for (int index = 0; index < systems.SystemsList.Count; index += 1)
            {
                LocalSystem system = (LocalSystem)systems.SystemsList[index];

                response.Systems[index] = new GetPossibleRolesResponseSystem();
                response.Systems[index].ID = system.ID;
                response.Systems[index].Name = system.Name;
                response.Systems[index].Description = system.Description;

                // A system without roles keeps a null SystemRoles. Otherwise the array length
                // equals the role count; for example, a system with 4 possible roles yields
                // SystemRoles[0] to SystemRoles[3].
                if (system.RolesList == null || system.RolesList.Count == 0)
                {
                    response.Systems[index].SystemRoles = null;
                }
                else
                {
                    response.Systems[index].SystemRoles = new GetPossibleRolesResponseSystemRole[system.RolesList.Count];

                    for (int roleIndex = 0; roleIndex < system.RolesList.Count; roleIndex += 1)
                    {
                        // Entries in RolesList are cast to Role, so an element of another type
                        // throws InvalidCastException.
                        Role role = (Role)system.RolesList[roleIndex];

                        response.Systems[index].SystemRoles[roleIndex] = new GetPossibleRolesResponseSystemRole();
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
