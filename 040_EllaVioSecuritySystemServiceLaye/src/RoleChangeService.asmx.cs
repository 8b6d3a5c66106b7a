/*
 * Receives a role grant or revoke message for one employee and converts it into a RolesDetails
 * model for RoleLogic. DisassembleRequest rebuilds the request's system-and-role nesting as model
 * Systems and SystemRoles, and wraps the employee ID in an Employee. The request must be non-null
 * and carry a security token. Failures are logged and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.RoleChange;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// This web service is subscribed to in order to receive role change messages from the HR System.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/RoleChangeService")]
	public class RoleChangeService : System.Web.Services.WebService
	{

        [WebMethod(EnableSession = false, Description = "Message published by the HR system when a role is added, modified, or deleted.")]
        public void RoleChange([XmlElement("RolesDetails")]RoleChangeRequest request)
        {
            try
            {
                Global.LogTrace("RoleChangeService.RoleChange");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                // Called only so that a missing security token throws before any conversion or
                // business call.
                Global.GetWseUserNameToken();

                RoleLogic.Instance.RoleChange(DisassembleRequest(request));
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw;
            }
        }

        private static RolesDetails DisassembleRequest(RoleChangeRequest request)
        {
            Systems systems = null;

            // With no systems, or an empty array, the model receives a null Systems rather than an
            // empty collection.
            if (request.Systems != null && request.Systems.Length > 0)
            {
                systems = new Systems();

                foreach (RoleChangeRequestSystem system in request.Systems)
                {
                    SystemRoles roles = null;

                    // A system listed without roles is still added, with null roles.
                    if (system.SystemRoles != null && system.SystemRoles.Length > 0)
                    {
                        roles = new SystemRoles();

                        foreach (RoleChangeRequestSystemRole role in system.SystemRoles)
                        {
                            // Only Granted maps to Granted; every other operation value becomes
                            // Revoked.
                            roles.AddRole(
                                role.ID,
                                role.Operation == RoleChangeRequestSystemRoleOperation.Granted ? RoleOperation.Granted : RoleOperation.Revoked);
                        }
                    }

                    systems.AddSystem(new ModelLayer.RoleChange.System(
                        system.ID,
                        roles));
                }
            }

            RolesDetails rolesDetails = new RolesDetails(
                systems,
                new Employee(request.EmployeeID));

            return rolesDetails;
        }
	}
}
