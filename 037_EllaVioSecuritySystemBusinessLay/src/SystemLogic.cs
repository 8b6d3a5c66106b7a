using System;
using EllaVio.SecuritySystem.DataLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.BusinessLayer
{
	/// <summary>
	/// Responsible for managing system subscriptions and system-related information
	/// For an external (web service) client of this Security Tool, this is the pooint
	/// where they "Subscribe" to provide their "Legacy App" service as a role provider
	/// Outside clients can also query to find out which systems are available for role assignment
	/// as well as which systems have roles for a particular employee.
	/// </summary>
	public sealed class SystemLogic
	{
		private static readonly SystemLogic instance = new SystemLogic();
		public static SystemLogic Instance
		{
			get
			{
				return instance;
			}
		}

		private SystemLogic()
		{
		}

		#region Public Methods
		
		/// <summary>
		/// This method is invoked when outside systems subscribe as providers of
		/// roles to the Security Tool.  This is where the methods that are provided by
		/// these systems for the Security Tool to call are collected and persisted
		/// </summary>
		/// <param name="system">A description of the subscribing system together 
		/// with collection of roles that it provides
		/// </param>
		/// <returns>The assigned identifier (SysID) for this system in the Security Tool.
		/// Note:  This does not currently check for existing subscriptions for legacy systems.
		/// It will simply create duplicates if called repeatedly.
		/// </returns>
		public int Subscribe(LocalSystem system)
		{
			// The system is stored before its roles are fetched. If the legacy call throws, the
			// new row remains and no sysID reaches the caller.
			int sysID = SysData.Instance.AddSystem(system);
			// Roles are pulled here only for systems with UseAdaptor set.
			LegacyUpdateLogic.Instance.UpdatePossibleLegacyRoles(sysID);

			return sysID;
		}
		
		/// <summary>
		/// A mechanism for existing role provider applications to unsubscribe as system role providers.
		/// </summary>
		/// <param name="system">The application that is unsubscribing as a role provider.
		/// Note:  currently may only include the SysID attribute.
		/// </param>
		public void Unsubscribe(LocalSystem system)
		{
			if(system == null)
			{
				throw new ArgumentNullException("system");
			}
			// Pending changes and rows that reference the system are removed before the system row
			// itself. Only system.ID is read until RemoveSystem.
			SequenceLogic.Instance.Clear(system.ID);
			SystemUserData.Instance.RemoveAllSystemUsersBySysID(system.ID);
			RoleData.Instance.RemoveAllRolesBySysID(system.ID);
			SysData.Instance.RemoveSystem(system);
		}

		/// <summary>
		/// Retrieves a list of all systems that are currently subscribed to the security tool as role providers.
		/// In a way, this is a list of "Objects" that can have roles assigned to them.  In a later iteration,
		/// it will be possible to retrieve a list of "Objects" based on a class that is provided in the query.  
		/// In other words, methods could be queried as "What subscriptions are Registrars, what subscriptions
		/// are Class Lists, etc.  This method currently retrieves all subscriptions
		/// </summary>
		/// <returns>
		/// A list of (active) system subscriptions that can therefore have roles assigned to objects associated with them.
		/// For the purposes of this iteration of the tool, those systems represent legacy systems, but
		/// as noted above, in a future iteration this will likely include infrastructure logic and other
		/// objects on which roles are to be assigned.
		/// </returns>
		public Systems GetPossibleSystems()
		{
			// EmployeeID is never set on this result. A null or empty list from the store yields
			// an empty Systems.
			Systems possibleSystems = new Systems();
			LocalSystem [] systems = SysData.Instance.GetAllSystems();
			
			if (systems == null || systems.Length == 0)
			{
				return possibleSystems;
			}
			foreach(LocalSystem s in systems)
			{
				possibleSystems.AddSystem(s);
			}
			
			return possibleSystems;
		}

		
		/// <summary>
		/// This method retrieves all systems (subscribed Objects from an Access Control Persepective) as well as all roles
		/// that are assigned to the given employee.
		/// </summary>
		/// <param name="employeeID">The employee for which you wish to retrieve the systems that she
		/// has roles for</param>
		/// <returns>A collection of subscribed systems and the roles assigned for those roles
		/// as well as the EmployeeID.</returns>
		public Systems GetEmployeeSystems(int employeeID)
		{
			const string ERROR_MESSAGE = "Cannot get employee systems: ";
			
			// Throws ApplicationException for an unknown employee. An employee with no systems
			// gets an empty result carrying EmployeeID.
			if (UserData.Instance.UserExistsByUserID(employeeID) == false)
			{
				throw new ApplicationException(ERROR_MESSAGE + "the employee does not exist");
			}

			Systems returnSystems = new Systems();
			returnSystems.EmployeeID = employeeID;

			int[] sysIDs = SystemUserData.Instance.GetAllSysIDsbyUserID(employeeID);
			
			if(sysIDs == null || sysIDs.Length == 0)
			{
				// the employee is not associated with any system
				return returnSystems;
			}

			// Unlike RoleLogic.GetEmployeeRoles, systems are returned here without roles attached.
			foreach(int integer in sysIDs)
			{
				returnSystems.AddSystem(SysData.Instance.GetSystemBySysID(integer));
			}
			return returnSystems;
		}


		#endregion

		#region Private Methods
		#endregion

		#region Private Consts

		private class consts
		{
			public const string ERROR_MESSAGE = "Cannot get employee systems: ";
		}
		#endregion


	}
}
