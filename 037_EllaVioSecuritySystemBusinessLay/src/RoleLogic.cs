using System;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.DataLayer;

namespace EllaVio.SecuritySystem.BusinessLayer
{
	/// <summary>
	/// Summary description for RoleLogic.
	/// </summary>
	public sealed class RoleLogic
	{
		private static readonly RoleLogic instance = new RoleLogic();

		public static RoleLogic Instance
		{
			get
			{
				return instance;
			}
		}
		
		private RoleLogic()
		{
		}

		#region public methods

		/// <summary>
		/// Lists every system the employee belongs to, together with all roles each system offers.
		/// Throws ApplicationException for an unknown employee. An employee with no systems gets an
		/// empty result that still carries EmployeeID.
		/// </summary>
		public Systems GetPossibleRoles(int employeeID)
		{
			const string GET_ROLE_ERROR_MESSAGE = "Cannot get roles: ";

			if (UserData.Instance.UserExistsByUserID(employeeID) == false)
			{
				// there is no sense to get 
				// possible systems/roles for a non-existing user
				throw new ApplicationException(GET_ROLE_ERROR_MESSAGE + "the user does not exist");
			}
			
			Systems systemsWithPossibleRoles = new Systems();
			systemsWithPossibleRoles.EmployeeID = employeeID;
		
			// get all sysIDs for a given user
			int[] sysIDs = SystemUserData.Instance.GetAllSysIDsbyUserID(employeeID);
			
			if (sysIDs == null || sysIDs.Length == 0)
			{
				// the user is not associated with any system
				return systemsWithPossibleRoles;
			}
			
			LocalSystem currSystem;
			Role [] roles;
			foreach(int sysID in sysIDs)
			{
				currSystem = SysData.Instance.GetSystemBySysID(sysID);

				roles = RoleData.Instance.GetAllRolesBySysID(sysID);
				// A system with no roles is still listed, just with no roles attached.
				if (roles == null || roles.Length == 0)
				{
					// this system has no defined roles
					systemsWithPossibleRoles.AddSystem(currSystem);
				}
				else
				{
					foreach (Role role in roles)
					{
						currSystem.AddRole(role);
					}
					systemsWithPossibleRoles.AddSystem(currSystem);
				}

			}
			return systemsWithPossibleRoles;

		}

		/// <summary>
		/// Like GetPossibleRoles, but each system carries only the roles assigned to this employee
		/// there.
		/// </summary>
		public Systems GetEmployeeRoles(int employeeID)
		{
			const string GET_ROLE_ERROR_MESSAGE = "Cannot get roles: ";

			if (UserData.Instance.UserExistsByUserID(employeeID) == false)
			{
				// there is no sense to get 
				// roles for a non-existing user
				throw new ApplicationException(GET_ROLE_ERROR_MESSAGE + "the user does not exist");
			}
			
			Systems systemsWithUsersRoles = new Systems();
			systemsWithUsersRoles.EmployeeID = employeeID;
		
			// get all sysIDs for a given user
			int[] sysIDs = SystemUserData.Instance.GetAllSysIDsbyUserID(employeeID);
			
			if (sysIDs == null || sysIDs.Length == 0)
			{
				// the user is not associated with any system
				return systemsWithUsersRoles;
			}
			
			LocalSystem currSystem;
			int [] roleIDs;
			Role roleFromDB;
			foreach(int sysID in sysIDs)
			{
				currSystem = SysData.Instance.GetSystemBySysID(sysID);
				roleIDs = UserRoleData.Instance.GetAllRoleIDsByUserIDSysID(employeeID, sysID);
				if (roleIDs == null || roleIDs.Length == 0)
				{
					// this system has no defined roles
					systemsWithUsersRoles.AddSystem(currSystem);
				}
				else
				{
					foreach (int id in roleIDs)
					{ 
						roleFromDB = RoleData.Instance.GetRoleByRoleID(id);
						currSystem.AddRole(roleFromDB);
					}
					systemsWithUsersRoles.AddSystem(currSystem);
				}

			}
			return systemsWithUsersRoles;

		}

		/// <summary>
		/// Applies grants and revokes locally, then sends each system's full role list to its
		/// legacy system. Local changes come first, and EmployeeRolesConfirmation later reverses
		/// those the legacy system reports as failed.
		/// </summary>
		public void RoleChange(EllaVio.SecuritySystem.ModelLayer.RoleChange.RolesDetails rolesDetails)
		{
			const string ROLE_CHANGE_ERROR_MESSAGE = "Cannot process role change: ";

			if(rolesDetails == null)
			{
				throw new ArgumentNullException("rolesDetails");
			}

			// A missing system list is accepted before Emp is checked, so a request with neither
			// returns silently.
			if (rolesDetails.TheSystems == null || rolesDetails.TheSystems.SystemsList == null)
				// nothing to do, just return
				return;

			if (rolesDetails.Emp == null)
			{
				throw new ArgumentNullException("roles.Emp");
			}
			
			int empID = rolesDetails.Emp.ID;

			foreach(EllaVio.SecuritySystem.ModelLayer.RoleChange.System s in rolesDetails.TheSystems.SystemsList)
			{
				if (s == null)
				{
					throw new ArgumentException(ROLE_CHANGE_ERROR_MESSAGE + "one of the systems is not specified");
				}

				// A system with no roles is skipped entirely, including the legacy call.
				if (s.TheSystemRoles == null || s.TheSystemRoles.Roles == null ||
					s.TheSystemRoles.Roles.Count == 0)
				{
					continue;
				}
				
				int sysID = s.ID;
				
				// get system username on this system
				string systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(empID, sysID);

				foreach (EllaVio.SecuritySystem.ModelLayer.RoleChange.Role r in s.TheSystemRoles.Roles)
				{
					// Throwing here leaves earlier roles of this system, and all earlier systems,
					// already applied locally.
					if (r == null)
					{
						throw new ArgumentNullException(ROLE_CHANGE_ERROR_MESSAGE + "one of the roles is not specified");
					}

					switch (r.Op)
					{
						case EllaVio.SecuritySystem.ModelLayer.RoleChange.RoleOperation.Grant:
							// update security system
							UserRoleData.Instance.AddUserRole(sysID,
								empID,
								r.ID);
							RoleData.Instance.GrantRole(sysID, empID, r.ID);
							break;
						case EllaVio.SecuritySystem.ModelLayer.RoleChange.RoleOperation.Revoke:
							// update security system
							UserRoleData.Instance.RemoveUserRole(sysID,
								empID,
								r.ID);
							RoleData.Instance.RevokeRole(sysID, empID, r.ID);
							break;
						default:
							throw new ApplicationException(ROLE_CHANGE_ERROR_MESSAGE + "operation is not recognized");
					}
				}

				// update legacy systems
				LegacyUpdateLogic.Instance.UpdateEmployeeRoles(s, empID, systemUserName);
					
			}

			return;
		}

		/// <summary>
		/// Handles the legacy reply to UpdateEmployeeRoles. It records successful grants, reverses
		/// failed operations locally, and always ends with Resynchronize.
		/// </summary>
		public void EmployeeRolesConfirmation(EmployeeRolesDetailsConfirmation rolesDetailsConfirmation)
		{
			int empID = rolesDetailsConfirmation.EmployeeID;
			int sysID = rolesDetailsConfirmation.SystemID;
			string systemUserName = rolesDetailsConfirmation.EmployeeSystemUserName;

			// An empty confirmation changes nothing locally.
			if(rolesDetailsConfirmation.RolesList == null || rolesDetailsConfirmation.RolesList.Count == 0)
			{
				SequenceLogic.Instance.Resynchronize(rolesDetailsConfirmation);
				return;
			}

			foreach (ConfirmationRole role in rolesDetailsConfirmation.RolesList)
			{
				// Unlike EventLogger, an empty FailureMessage also counts as success here.
				if (role.FailureMessage == null || role.FailureMessage.Length == 0)
				{
					// success
					// do the record in the db to indicate that role has been successfully
					// granted/revoked on Legacy system (if it was necessary to do so)
					if (role.Op == EmployeeRolesConfirmationOperation.Granted)
					{
						// update local security system
						UserRoleData.Instance.UpdateUserRole(sysID, 
							empID, 
							role.ID, 
							2);
					}
					continue;
				}

				switch (role.Op)
				{
					case EmployeeRolesConfirmationOperation.Granted:
						// role was not granted on the Legacy system. We need to remove it from 
						// our DB completely
						UserRoleData.Instance.RemoveUserRole(sysID,
							empID,
							role.ID);
						RoleData.Instance.RevokeRole(sysID,
							empID,
							role.ID);
						break;
					case EmployeeRolesConfirmationOperation.Revoked:
						// A failed revoke restores the role, unless the employee no longer exists,
						// in which case it is only logged.
						if (UserData.Instance.UserExistsByUserID(empID))
						{
							// we re-add the role to the user in the Security System only if
							// this user exists in the System 
							UserRoleData.Instance.AddUserRole(sysID,
								empID, 
								role.ID);
							RoleData.Instance.GrantRole(sysID,
								empID, 
								role.ID);
						}
						else
						{
							// user doesn't exist in the system. User must have been removed 
							// while initial update of Employee on Legacy system, after which
							// UpdateEmployeeRoles was called because user had roles already before
							// the update. But UpdateEmployeeRoles failed on Legacy system.
							// so, we just won't re-add the role to the removed user, but instead log this
							EventLogger.Instance.LogFailedEmployeeRoleUpdate(rolesDetailsConfirmation,
								role);
						}

						break;
				}
			}
			
			// resynchronize the Legacy System
			SequenceLogic.Instance.Resynchronize(rolesDetailsConfirmation);
		}

		#endregion

		#region Private Methods
		
		
		#endregion

		#region Private Consts

		private class consts
		{
			public const string ROLE_CHANGE_ERROR_MESSAGE = "Cannot process role change: ";
			public const string GET_ROLE_ERROR_MESSAGE = "Cannot get roles: ";
		}
		#endregion
	}
}
