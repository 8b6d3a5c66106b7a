/*
 * Builds a sample EllaVio tree under the configured root entry: it rebuilds the OUs, then adds
 * roles, systems, users, system assignments, user-role links and statuses, in that order. Each
 * generator is a singleton that works from ConnectionInfo.Instance.DirEntry and finds its own OU
 * lazily, so the OU step must come first. Any exception stops the run with exit code 1, and
 * entries already committed stay in place.
 */
using System;

namespace EllaVio.SecuritySystem.ADObjectGenerator
{
	public class EntryPoint
	{
		[STAThread]
		public static void Main(string[] args)
		{
			try
			{
				// create the OUs object
				ObjectGenerator.Instance.CreateEllaVioOUs(ConnectionInfo.Instance.DirEntry); 

				System.Console.Out.WriteLine("Creating initial EllaVio roles");
				// The enum name, such as "HRRepresentative", is passed as the text system role ID,
				// while its number 1 becomes the role ID and the name role_1.
				EllaVioRoleGenerator.Instance.CreateEllaVioLocalSecurityRole(ConnectionInfo.Instance.DirEntry, "HR Representative", (int)EntryPoint.RoleIDs.HRRepresentative, 
					(int)SystemIDs.EmployeePortal, EntryPoint.RoleIDs.HRRepresentative.ToString(), "EllaVio HR Representative role");
				EllaVioRoleGenerator.Instance.CreateEllaVioLocalSecurityRole(ConnectionInfo.Instance.DirEntry, "Manager", (int)EntryPoint.RoleIDs.Manager, 
					(int)SystemIDs.EmployeePortal, EntryPoint.RoleIDs.Manager.ToString(), "EllaVio Manager role");
				EllaVioRoleGenerator.Instance.CreateEllaVioLocalSecurityRole(ConnectionInfo.Instance.DirEntry, "Employee", (int)EntryPoint.RoleIDs.Employee, 
					(int)SystemIDs.EmployeePortal, EntryPoint.RoleIDs.Employee.ToString(), "EllaVio Employee role");
				EllaVioRoleGenerator.Instance.CreateEllaVioLocalSecurityRole(ConnectionInfo.Instance.DirEntry, "HR Manager", (int)EntryPoint.RoleIDs.HRManager, 
					(int)SystemIDs.HRApplication, EntryPoint.RoleIDs.HRManager.ToString(), "EllaVio HR Manager role");

				System.Console.Out.WriteLine("Creating initial EllaVio systems");
				EllaVioSystemGenerator.Instance.CreateEllaVioSystem(ConnectionInfo.Instance.DirEntry, (int)SystemIDs.EmployeePortal, "Employee Portal", 
					"Employee Portal system");
				EllaVioSystemGenerator.Instance.CreateEllaVioSystem(ConnectionInfo.Instance.DirEntry, (int)SystemIDs.HRApplication, "HR Application", 
					"HR Application system");
				
				System.Console.Out.WriteLine("Creating sample EllaVio users");
				// Each login name is the last name plus the ID, so Henry becomes Holmez10 with the
				// principal Holmez10@ followed by the configured domain.
				EllaVioUserGenerator.Instance.CreateEllaVioUser(ConnectionInfo.Instance.Domain, ConnectionInfo.Instance.DirEntry, "Henry", "Holmez", (int)EntryPoint.UserIDs.Henry);
				EllaVioUserGenerator.Instance.CreateEllaVioUser(ConnectionInfo.Instance.Domain, ConnectionInfo.Instance.DirEntry, "Mort", "Michelson", (int)EntryPoint.UserIDs.Mort);
				EllaVioUserGenerator.Instance.CreateEllaVioUser(ConnectionInfo.Instance.Domain, ConnectionInfo.Instance.DirEntry, "Eric", "Earl", (int)EntryPoint.UserIDs.Eric);
				EllaVioUserGenerator.Instance.CreateEllaVioUser(ConnectionInfo.Instance.Domain, ConnectionInfo.Instance.DirEntry, "Harry", "Howard", (int)EntryPoint.UserIDs.Harry);

				System.Console.Out.WriteLine("Assigning systems to users");
				// The last argument, 3, is a status ID stored as a plain number; the status
				// entries are only created at the end, and no lookup ties the two together.
				EllaVioSystemUserGenerator.Instance.CreateEllaVioSystemUser(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Henry, (int)SystemIDs.EmployeePortal, 3);
				EllaVioSystemUserGenerator.Instance.CreateEllaVioSystemUser(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Mort, (int)SystemIDs.EmployeePortal, 3);
				EllaVioSystemUserGenerator.Instance.CreateEllaVioSystemUser(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Eric, (int)SystemIDs.EmployeePortal, 3);
				EllaVioSystemUserGenerator.Instance.CreateEllaVioSystemUser(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Harry, (int)SystemIDs.HRApplication, 3);

				System.Console.Out.WriteLine("Assigning roles to users");
				// The arguments are user, system, status, then role. Each call searches the whole
				// tree for exactly one role and one user with these IDs, so the roles and users
				// above must exist first. Henry's call gives CN=UserRole10_1_1.
				EllaVioUserRoleGenerator.Instance.CreateEllaVioUserRole(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Henry, (int)SystemIDs.EmployeePortal, 3, (int)RoleIDs.HRRepresentative);
				EllaVioUserRoleGenerator.Instance.CreateEllaVioUserRole(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Mort, (int)SystemIDs.EmployeePortal, 3, (int)RoleIDs.Manager);
				EllaVioUserRoleGenerator.Instance.CreateEllaVioUserRole(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Eric, (int)SystemIDs.EmployeePortal, 3, (int)RoleIDs.Employee);
				EllaVioUserRoleGenerator.Instance.CreateEllaVioUserRole(ConnectionInfo.Instance.DirEntry, (int)EntryPoint.UserIDs.Harry, (int)SystemIDs.HRApplication, 3, (int)RoleIDs.HRManager);

				System.Console.Out.WriteLine("Creating initial EllaVio system status");
				EllaVioSystemStatusGenerator.Instance.CreateEllaVioSystemStatus(ConnectionInfo.Instance.DirEntry, 1, "Pending", "Employee addition to legacy system is being processed");
				EllaVioSystemStatusGenerator.Instance.CreateEllaVioSystemStatus(ConnectionInfo.Instance.DirEntry, 2, "Successful", "Employee addition to legacy system is successful");
				EllaVioSystemStatusGenerator.Instance.CreateEllaVioSystemStatus(ConnectionInfo.Instance.DirEntry, 3, "No Legacy Adaptor", "The system does not use a legacy adaptor");

			}
			catch (Exception e) 
			{
				// The full exception text goes to standard output, and then the process exits with
				// code 1.
				System.Console.Out.WriteLine(e.ToString());	
				System.Environment.Exit(1);
			}
		}

		/// <summary>
		/// These numbers are written into the RoleID attributes and the role names.
		/// </summary>
		enum RoleIDs
		{
			HRRepresentative = 1,
			Manager = 2,
			Employee = 3,
			HRManager = 4
		}

		enum SystemIDs
		{
			EmployeePortal = 1,
			HRApplication = 2
		}

		enum UserIDs
		{
			/// <summary>
			/// Each user ID appears in names such as CN=User_10 and in the derived login names.
			/// </summary>
			Henry = 10,
			Mort = 11,
			Eric = 12, 
			Harry = 13
		}


	}
}
