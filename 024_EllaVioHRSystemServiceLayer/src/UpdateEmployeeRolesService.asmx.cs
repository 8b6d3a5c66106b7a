/*
 * Exposes a SOAP operation that forwards role grants and revocations for one employee. After
 * checking the request and the SOAP username token, DisassembleRequest turns the per-system role
 * lists into a RoleSystemCollection. That collection is passed to HRChangeLogic's message broker
 * with the employee ID and the caller's credentials. Nothing is written to the HR database here
 * and nothing is returned.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using Microsoft.Web.Services2.Security.Tokens;
using EllaVio.HRSystem.ServiceLayer.DataTransferObjects;
using EllaVio.HRSystem.BusinessLayer;
using EllaVio.HRSystem.ModelLayer;

namespace EllaVio.HRSystem.ServiceLayer
{
    [WebService(Namespace="http://EllaVio.com/HRSystem/UpdateEmployeeRolesService")]
    public class UpdateEmployeeRolesService : WebService
    {
        #region Public Methods

        [WebMethod(Description="Updates an employee's roles.")]
        [return: XmlElement("Employee")]
        public void UpdateEmployeeRoles(UpdateEmployeeRolesRequest request)
        {
            try
            {
                Global.LogTrace("UpdateEmployeeRolesService.UpdateEmployeeRoles");

                if (request == null ||
                    request.Employee == null)
                    throw new ArgumentNullException("request");

                // An empty or missing RoleSystems list ends the call here, before the header token
                // is read or the broker is called.
                if (request.RoleSystems == null ||
                    request.RoleSystems.Length == 0)
                    return;
                
                //get the username token from the soap header
                UsernameToken usernameToken = Global.GetWseUserNameToken();

                // The token's username must parse as the integer security user ID. Both that ID
                // and the token's password are passed on to the broker.
                int securityUserID = int.Parse(usernameToken.Username);
                string password = usernameToken.Password;

                RoleSystemCollection roleSystems = DisassembleRequest(request);
                Employee employee = new Employee(request.Employee.ID);

                //invoke change broker for roles
                HRChangeLogic.Instance.InvokeMessageBroker(employee,
                    roleSystems, securityUserID, password);
            }
            catch (Exception ex)
            {
                Global.LogError(ex);
                throw;
            }
        }

        #endregion

        #region Private Methods

        private static RoleSystemCollection DisassembleRequest(UpdateEmployeeRolesRequest request)
        {
            //set up roles collection from DTO object
            RoleSystemCollection roleSystems = new RoleSystemCollection();
            RoleSystem roleSystem;

            foreach (UpdateEmployeeRolesRequestRoleSystems rs in request.RoleSystems)
            {
                // Systems that list no roles are skipped, so the collection never holds a
                // RoleSystem with no roles.
                if (rs.Roles == null || rs.Roles.Length == 0)
                    continue;

                roleSystem = new RoleSystem(rs.ID);

                // Any Operation value other than Granted is mapped to Revoked.
                foreach (UpdateEmployeeRolesRequestRoleSystemsRoles sr in rs.Roles)
                    roleSystem.AddRole(sr.ID, sr.Operation ==
                        UpdateEmployeeRolesRequestRoleSystemsRolesOperation.Granted ?
                        RoleOperation.Granted : RoleOperation.Revoked);

                roleSystems.Add(roleSystem);
            }

            return roleSystems;
        }

        #endregion
    }
}
