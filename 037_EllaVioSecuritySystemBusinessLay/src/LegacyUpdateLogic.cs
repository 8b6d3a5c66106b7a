/*
 * Carries employee and role changes from the security system out to legacy systems over web
 * service proxies, and pulls a legacy system's role list back into the local role tables. Every
 * public method first loads the LocalSystem record and returns without doing anything when its
 * UseAdaptor flag is off. The update methods build a proxy request and pass it to
 * SequenceLogic.Synchronize; only when that returns true do they point the proxy at the system's
 * endpoint and send the request. UpdatePossibleLegacyRoles reconciles roles in two passes and then
 * starts a timer through another proxy.
 */
using System;
using EllaVio.SecuritySystem.ModelLayer.EmployeeChange;
using EllaVio.SecuritySystem.ModelLayer.RoleChange;
using EllaVio.SecuritySystem.DataLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.BusinessLayer.LegacyRoleTimerProxy;

namespace EllaVio.SecuritySystem.BusinessLayer
{
	/// <summary>
	/// Summary description for LegacyUpdateLogic.
	/// </summary>
	public enum LegacyOperation {AddUserToLegacy, UpdateUserInLegacy, RemoveUserFromLegacy};
	public sealed class LegacyUpdateLogic
	{
		private static readonly LegacyUpdateLogic instance = new LegacyUpdateLogic();

		public static LegacyUpdateLogic Instance
		{
			get
			{
				return instance;
			}
		}
		
		private LegacyUpdateLogic()
		{
		}

		#region Public Methods

		/// <summary>
		/// Unknown system IDs return quietly here, while UpdateEmployee looks the system up without
		/// this check.
		/// </summary>
		public void UpdatePossibleLegacyRoles(int sysID)
		{
			if (SysData.Instance.SystemExistsBySysID(sysID) == false)
			{
				return;
			}
			LocalSystem system = SysData.Instance.GetSystemBySysID(sysID);
			if(!system.UseAdaptor)
			{
				return;
			}
			GetPossibleRolesProxy.GetPossibleRolesServiceWse getPossibleRolesService = new GetPossibleRolesProxy.GetPossibleRolesServiceWse();
			// Each system registers its own endpoint, so the proxy's Url is replaced before the
			// call.
			getPossibleRolesService.Url = system.GetPossibleRolesAP;

			GetPossibleRolesProxy.PossibleRoles possibleRoles = getPossibleRolesService.GetPossibleRoles();
			string roleID, roleName, roleDescription;
			// Legacy IDs are turned into strings to match the text SystemRoleID, together with
			// sysID, so each legacy role leads to exactly one AddRole or UpdateRole.
			foreach(GetPossibleRolesProxy.PossibleRolesRole roleFromLegacyApp in possibleRoles.Roles)
			{
				roleID = roleFromLegacyApp.Id.ToString();
				roleName = roleFromLegacyApp.Name;
				// A null legacy description becomes a single space, so AddRole and UpdateRole
				// never get null.
				roleDescription = " ";
				if (roleFromLegacyApp.Description != null)
				{
					roleDescription = roleFromLegacyApp.Description;
				}
				if (!RoleData.Instance.RoleExistsBySystemRoleIDSysID(roleID, sysID))
				{
					RoleData.Instance.AddRole(sysID, roleID, roleName, roleDescription);
				}
				else
				{
					RoleData.Instance.UpdateRole(sysID, roleID, roleName, roleDescription);
				}
			}

			// check if we need to delete some roles on Security System
			EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer.Role[] securitySystemSysRoles = RoleData.Instance.GetAllRolesBySysID(sysID);
			
			bool roleExistsInLegacy;
			// Second pass scans the legacy list once for each local role. For example, local roles
			// "3" and "8" checked against legacy IDs 3 and 5 keep "3" and delete "8".
			foreach(EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer.Role securitySystemSysRole in securitySystemSysRoles)
			{
				roleExistsInLegacy = false;
				foreach(GetPossibleRolesProxy.PossibleRolesRole roleFromLegacyApp in possibleRoles.Roles)
				{
					if (securitySystemSysRole.SystemRoleID == roleFromLegacyApp.Id.ToString())
					{
						roleExistsInLegacy = true;
						break;
					}
				}
				if (!roleExistsInLegacy)
				{
					// this role is no longer exist on legacy. It should be deleted on security system as well
					// and all User_Role table entries with that RoleID
					UserRoleData.Instance.RemoveAllUserRolesByRoleID(securitySystemSysRole.ID);

					// The role's user assignments are removed first, so no User_Role entry is left
					// pointing at a role that no longer exists.
					RoleData.Instance.RemoveRoleByRoleID(securitySystemSysRole.ID);
				}
			}
			//start new timer
			startRolesTimerRequest startTimer = new startRolesTimerRequest();
			// The duration and system ID are sent as they are; no endpoint Url is set on this
			// stub, unlike the other proxies here.
			startTimer.Duration = 1440;
			startTimer.SystemID = sysID;
			LegacyRoleTimerProxy.LegacyRoleTimer_Timer_LegacyRoleTimerPort stub = new LegacyRoleTimerProxy.LegacyRoleTimer_Timer_LegacyRoleTimerPort();
				stub.StartTimer(startTimer);

		}

		public void UpdateEmployee(EmployeeDetails employeeDetails, int sysID, LegacyOperation legacyOp, string systemUserName)
		{
			if(employeeDetails == null)
			{
				throw new ArgumentNullException("employeeDetails");
			}
			
			LocalSystem system = SysData.Instance.GetSystemBySysID(sysID);
			if(!system.UseAdaptor)
			{
				return;
			}
			// The request is built before Synchronize because SequenceLogic receives the request
			// itself, not just the system.
			UpdateEmployeeProxy.EmployeeDetails request = AssembleUpdateEmployeeRequest(employeeDetails, 
				sysID, legacyOp, systemUserName);
			if (!SequenceLogic.Instance.Synchronize(system, request))
			{
				return;
			}
			UpdateEmployeeProxy.UpdateEmployeeServiceWse updateEmployeeService = new UpdateEmployeeProxy.UpdateEmployeeServiceWse();
			updateEmployeeService.Url = system.UpdateEmployeeAP;

			updateEmployeeService.UpdateEmployee(request);

		}

		/// <summary>
		/// Maps the local operation onto the proxy enum and copies identity, address and contact
		/// fields into a new proxy object. TheAddress and Contact_Info are read without checks, so
		/// both must be non-null. The system user name comes from the caller, and sysID does not go
		/// into the request.
		/// </summary>
		private UpdateEmployeeProxy.EmployeeDetails AssembleUpdateEmployeeRequest(EmployeeDetails employeeDetails, 
			int sysID, LegacyOperation legacyOp, string systemUserName)
		{
			UpdateEmployeeProxy.EmployeeDetails employeeDetailsForLegacyUpdate = new UpdateEmployeeProxy.EmployeeDetails();
			switch (legacyOp)
			{
				case LegacyOperation.AddUserToLegacy:
					employeeDetailsForLegacyUpdate.Operation = UpdateEmployeeProxy.EmployeeDetailsOperation.Added;
					break;
				case LegacyOperation.RemoveUserFromLegacy:
					employeeDetailsForLegacyUpdate.Operation = UpdateEmployeeProxy.EmployeeDetailsOperation.Deleted;
					break;
				case LegacyOperation.UpdateUserInLegacy:
					employeeDetailsForLegacyUpdate.Operation = UpdateEmployeeProxy.EmployeeDetailsOperation.Updated;
					break;
				// A LegacyOperation value outside the three members, such as one cast from an
				// integer, throws before any field is copied.
				default:
					throw new ApplicationException("Cannot send UpdateEmployee Request to Legacy App: the operation is not recognized");
			}
			
			employeeDetailsForLegacyUpdate.Id = employeeDetails.ID;
			employeeDetailsForLegacyUpdate.SystemUserName = systemUserName;
			employeeDetailsForLegacyUpdate.FirstName = employeeDetails.FirstName;
			employeeDetailsForLegacyUpdate.MiddleName = employeeDetails.MiddleName;
			employeeDetailsForLegacyUpdate.LastName = employeeDetails.LastName;
			employeeDetailsForLegacyUpdate.SSN = employeeDetails.SSN;
			employeeDetailsForLegacyUpdate.DateOfBirth = employeeDetails.DateOfBirth;

			employeeDetailsForLegacyUpdate.Address = new UpdateEmployeeProxy.EmployeeDetailsAddress();
			employeeDetailsForLegacyUpdate.Address.StreetAddress = employeeDetails.TheAddress.StreetAddress;
			employeeDetailsForLegacyUpdate.Address.City = employeeDetails.TheAddress.City;
			employeeDetailsForLegacyUpdate.Address.State = employeeDetails.TheAddress.State;
			employeeDetailsForLegacyUpdate.Address.Zip = employeeDetails.TheAddress.Zip;

			employeeDetailsForLegacyUpdate.ContactInfo = new UpdateEmployeeProxy.EmployeeDetailsContactInfo();
			employeeDetailsForLegacyUpdate.ContactInfo.Email = employeeDetails.Contact_Info.Email;
			employeeDetailsForLegacyUpdate.ContactInfo.BusinessPhone = employeeDetails.Contact_Info.BusinessPhone;
			employeeDetailsForLegacyUpdate.ContactInfo.HomePhone = employeeDetails.Contact_Info.HomePhone;
			employeeDetailsForLegacyUpdate.ContactInfo.MobilePhone = employeeDetails.Contact_Info.MobilePhone;

			return employeeDetailsForLegacyUpdate;
		}

		/// <summary>
		/// Follows the same flow as UpdateEmployee. sys must be non-null because sys.ID is read at
		/// once, and the role list inside sys decides what the request asks for.
		/// </summary>
		public void UpdateEmployeeRoles(EllaVio.SecuritySystem.ModelLayer.RoleChange.System sys, int employeeID, string systemUserName)
		{
			LocalSystem system = SysData.Instance.GetSystemBySysID(sys.ID);
			if(!system.UseAdaptor)
			{
				return;
			}
			UpdateEmployeeRolesProxy.RolesDetails request = AssembleUpdateEmployeeRolesRequest(sys, 
				employeeID, systemUserName);

			if (!SequenceLogic.Instance.Synchronize(system, request))
			{
				return;
			}

			UpdateEmployeeRolesProxy.UpdateEmployeeRolesServiceWse updateEmployeeRolesService = new UpdateEmployeeRolesProxy.UpdateEmployeeRolesServiceWse();
			updateEmployeeRolesService.Url = system.UpdateEmployeeRolesAP;

			updateEmployeeRolesService.UpdateEmployeeRoles(request);


		}

		/// <summary>
		/// Builds one proxy role per entry in the system's role list, in the same order. Each
		/// entry's name is read from RoleData by ID and its operation is mapped. For example,
		/// entries (5, Grant) and (9, Revoke) give Id 5 Granted and Id 9 Revoked.
		/// </summary>
		private UpdateEmployeeRolesProxy.RolesDetails AssembleUpdateEmployeeRolesRequest(EllaVio.SecuritySystem.ModelLayer.RoleChange.System currLegacySystem,
			int employeeID,
			string systemUserName)
		{
			UpdateEmployeeRolesProxy.RolesDetails rolesDetails = new UpdateEmployeeRolesProxy.RolesDetails();
			rolesDetails.Employee = new UpdateEmployeeRolesProxy.RolesDetailsEmployee();
			rolesDetails.Employee.Id = employeeID;
			rolesDetails.Employee.SystemUserName = systemUserName;

			rolesDetails.Roles = new UpdateEmployeeRolesProxy.RolesDetailsRole[currLegacySystem.TheSystemRoles.Roles.Count];
			int roleID;
			for (int i = 0; i < currLegacySystem.TheSystemRoles.Roles.Count; i++)
			{
				roleID = ((EllaVio.SecuritySystem.ModelLayer.RoleChange.Role)currLegacySystem.TheSystemRoles.Roles[i]).ID;
				rolesDetails.Roles[i] = new UpdateEmployeeRolesProxy.RolesDetailsRole();
				rolesDetails.Roles[i].Id = roleID;
				rolesDetails.Roles[i].Name = RoleData.Instance.GetRoleByRoleID(roleID).Name;
				switch (((EllaVio.SecuritySystem.ModelLayer.RoleChange.Role)currLegacySystem.TheSystemRoles.Roles[i]).Op)
				{
					case RoleOperation.Grant:
						rolesDetails.Roles[i].Operation = UpdateEmployeeRolesProxy.RolesDetailsRoleOperation.Granted;
						break;
					case RoleOperation.Revoke:
						rolesDetails.Roles[i].Operation = UpdateEmployeeRolesProxy.RolesDetailsRoleOperation.Revoked;
						break;
					// Any other operation throws, so the partly filled request is dropped and
					// nothing reaches the legacy service.
					default:
						throw new ApplicationException("Cannot send UpdateEmployeeRoles Request to Legacy App: operation not recognized");
				}

			}

			return rolesDetails;
		}

		#endregion

		#region Private Consts

		private class consts
		{
			public const string UPDATE_EMPLOYEE_ERROR_MESSAGE = "Cannot send UpdateEmployee Request to Legacy App: ";
			public const string UPDATE_EMPLOYEE_ROLES_ERROR_MESSAGE = "Cannot send UpdateEmployeeRoles Request to Legacy App: ";
			public const string DEFAULT_SYSTEMUSERNAME = "default";
		}
		#endregion


	}
}
