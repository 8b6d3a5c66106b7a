/*
 * Exchanges employee role assignments with remote SOAP role services through one shared instance.
 * GetPossibleRoles and GetEmployeeRoles each send the employee ID with a username token built from
 * the caller's user ID and auth token. They turn the reply into EmployeeSystem objects whose roles
 * are marked NoChange. GetUnassignedPossibleRoles subtracts the caller's roles from the possible
 * ones by ID, and UpdateEmployeeRoles sends each role back as a grant or revoke.
 */
using System;
using System.Web;
using System.Net;
using System.Collections;

using EllaVio.HRApplication.ModelLayer;
using EllaVio.HRApplication.BusinessLayer.UpdateEmployeeRolesProxy;
using Microsoft.Web.Services2.Security.Tokens;

namespace EllaVio.HRApplication.BusinessLayer
{
	public class RoleLogic
	{
		/// <summary>
		/// Created once when the type is first used, and the private constructor leaves Instance as
		/// the only way in. The class has no other fields, so the shared instance carries no
		/// per-request state.
		/// </summary>
		private static readonly RoleLogic instance = new RoleLogic();

		public static RoleLogic Instance
		{
			get { return instance; }
		}

		private RoleLogic() { }

		public void UpdateEmployeeRoles(Employee employee, string authToken, int userID)
		{
			if(employee == null){
				throw new ArgumentNullException("employee");
			}
			// With no systems there is nothing to send, so the method returns without contacting
			// the service.
			if(employee.Employee_Systems == null || employee.Employee_Systems.Count == 0){
				return;
			}
			
			#region Create call object
			UpdateEmployeeRolesRequest req = new UpdateEmployeeRolesRequest();
			req.Employee = new UpdateEmployeeRolesRequestEmployee();
			req.Employee.ID = employee.EmployeeID;

			// Request arrays are sized to match the employee's lists one for one, so indexes i and
			// j line up with the source. A system whose Role_Systems is null or empty keeps Roles
			// null.
			req.RoleSystems = new UpdateEmployeeRolesRequestRoleSystems[employee.Employee_Systems.Count];
			for(int i=0; i < employee.Employee_Systems.Count; i++){
				EmployeeSystem es = (EmployeeSystem)employee.Employee_Systems[i];
				req.RoleSystems[i] = new UpdateEmployeeRolesRequestRoleSystems();
				req.RoleSystems[i].ID = es.ID;
				if(es.Role_Systems != null && es.Role_Systems.Count != 0){
					req.RoleSystems[i].Roles = new UpdateEmployeeRolesRequestRoleSystemsRoles[es.Role_Systems.Count];
					for(int j=0; j < es.Role_Systems.Count; j++){
						RoleSystem rs = (RoleSystem)es.Role_Systems[j];
						req.RoleSystems[i].Roles[j] = new UpdateEmployeeRolesRequestRoleSystemsRoles();
						req.RoleSystems[i].Roles[j].ID = rs.ID;
						// Only Add maps to Granted. Any other operation, NoChange included, is
						// sent as Revoked, so every role placed in Role_Systems is either granted
						// or revoked by this call.
						req.RoleSystems[i].Roles[j].Operation = (rs.OP == RoleSystemOperation.Add ? UpdateEmployeeRolesRequestRoleSystemsRolesOperation.Granted : UpdateEmployeeRolesRequestRoleSystemsRolesOperation.Revoked);
					}
				}
			}
			#endregion
			
			#region Use Web Service
			try{
				UpdateEmployeeRolesServiceWse service = new UpdateEmployeeRolesServiceWse();
				// The caller's user ID becomes the token's user name and the auth token its
				// password.
				service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText));				
				service.UpdateEmployeeRoles(req);
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				// Only SOAP faults are wrapped; other exceptions propagate unchanged.
				throw new WebException("UpdateEmployeeRole Failed!", ex);
				#endregion
			}
			#endregion
			
		}
		
		public EmployeeSystem[] GetUnassignedPossibleRoles(EmployeeSystem[] employeeRoleSystems, int employeeID, string authToken, int userID)
		{
			EmployeeSystem[] ret;
			ArrayList roleSys = new ArrayList();
			// The possible roles are fetched before the empty-input check, so a service call
			// happens even when the result is just that list.
			EmployeeSystem[] possibles = GetPossibleRoles(employeeID, authToken, userID);
			if(employeeRoleSystems == null || employeeRoleSystems.Length == 0){
				return possibles;
			}

			EmployeeSystem psys, sys;
			bool found;
			foreach(EmployeeSystem esys in possibles){
				// A possible system with no roles has nothing to subtract and is kept as returned.
				if(esys.Role_Systems == null || esys.Role_Systems.Count == 0){
					roleSys.Add(esys);
					continue;
				}
				psys = null;
				// Linear search by ID for the caller's matching system; the first match wins if
				// IDs repeat.
				foreach(EmployeeSystem es in employeeRoleSystems){
					if(es.ID == esys.ID){
						psys = es;
						break;
					}
				}
				if(psys == null || psys.Role_Systems == null || psys.Role_Systems.Count == 0){
					roleSys.Add(esys);
					continue;
				}
				
				//now both esys and psys have roles.
				sys = new EmployeeSystem(esys.ID, esys.Name, esys.OP);
				// Roles are copied into a new EmployeeSystem, so the object from GetPossibleRoles
				// is left unchanged. E.g. possible system 5 with roles 1, 2 and 3, against an
				// assigned system 5 with role 2, yields system 5 with roles 1 and 3. If every role
				// is assigned, the system is still added, with no roles.
				foreach(RoleSystem rs in esys.Role_Systems){
					found = false;
					foreach(RoleSystem prs in psys.Role_Systems){
						if(rs.ID == prs.ID){
							found = true;
							break;
						}
					}
					if(!found){
						sys.AddRoleSystem(rs.ID, rs.Name, rs.OP);
					}
				}
				roleSys.Add(sys);
			}
			ret = (EmployeeSystem[])roleSys.ToArray(typeof(EmployeeSystem));
			return ret;
		}
		
		

		public EmployeeSystem[] GetPossibleRoles(int employeeID, string authToken, int userID)
		{
			#region Create call object
			GetPossibleRolesProxy.GetPossibleRolesRequest req = new GetPossibleRolesProxy.GetPossibleRolesRequest();
			req.ID = employeeID;
			#endregion
			
			#region Use Web Service
			try
			{
				GetPossibleRolesProxy.GetPossibleRolesServiceWse service = new GetPossibleRolesProxy.GetPossibleRolesServiceWse();
				service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText));
				GetPossibleRolesProxy.GetPossibleRolesResponse res = service.GetPossibleRoles(req);
				
				//Check if !=null or empty
				if(res == null || res.Systems == null || res.Systems.Length == 0){
					// A missing or empty reply gives an empty array, never null, so callers can
					// loop without a null check.
					return new EmployeeSystem[0];
				}
				EmployeeSystem[] ret = new EmployeeSystem[res.Systems.Length];
				for(int i=0; i < res.Systems.Length; i++){
					ret[i] = new EmployeeSystem(res.Systems[i].ID, res.Systems[i].Name);
					if(res.Systems[i].SystemRoles != null && res.Systems[i].SystemRoles.Length != 0){
						foreach(GetPossibleRolesProxy.GetPossibleRolesResponseSystemRole rs in res.Systems[i].SystemRoles){
							// Every fetched role starts as NoChange, which UpdateEmployeeRoles
							// would send as Revoked if it were passed back unchanged.
							ret[i].AddRoleSystem(rs.ID, rs.Name, RoleSystemOperation.NoChange);
						}
					}
				}
				#endregion
				
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex)
			{
				#region Brush off
				throw new WebException("GetPossibleRoles Failed!", ex);
				#endregion
			}
		}
		
	
		/// <summary>
		/// Same request, token and mapping as GetPossibleRoles, but sent to the employee-roles
		/// service.
		/// </summary>
		public EmployeeSystem[] GetEmployeeRoles(int employeeID, string authToken, int userID)
		{

			#region Create call object
			GetEmployeeRolesProxy.GetEmployeeRolesRequest req = new GetEmployeeRolesProxy.GetEmployeeRolesRequest();
			req.ID = employeeID;
			#endregion
			
			#region Use Web Service
			
			try{
				GetEmployeeRolesProxy.GetEmployeeRolesServiceWse service = new GetEmployeeRolesProxy.GetEmployeeRolesServiceWse();
				service.RequestSoapContext.Security.Tokens.Add(new UsernameToken(userID.ToString(), authToken, PasswordOption.SendPlainText));				
				GetEmployeeRolesProxy.GetEmployeeRolesResponse res = service.GetEmployeeRoles(req);
				
				//Check if !=null or empty
				if(res == null || res.Systems == null || res.Systems.Length == 0){
					return new EmployeeSystem[0];
				}
				
				EmployeeSystem[] ret = new EmployeeSystem[res.Systems.Length];
				for(int i=0; i < res.Systems.Length; i++){
					ret[i] = new EmployeeSystem(res.Systems[i].ID, res.Systems[i].Name);
					if(res.Systems[i].SystemRoles != null && res.Systems[i].SystemRoles.Length != 0){
						foreach(GetEmployeeRolesProxy.GetEmployeeRolesResponseSystemRole rs in res.Systems[i].SystemRoles){
							ret[i].AddRoleSystem(rs.ID, rs.Name, RoleSystemOperation.NoChange);
						}
					}
				}
				#endregion
				
				return ret;
			}
			catch(System.Web.Services.Protocols.SoapException ex){
				#region Brush off
				throw new WebException("GetEmployeeRoles Failed!", ex);
				#endregion
			}
		}
    
	}
}
