/*
 * Turns failed legacy-system confirmations into warning entries in the Windows event log, through
 * one shared instance. Each public method returns early when the failure message is null.
 * Otherwise it builds a sentence naming the employee, the system and, for roles, the role, and
 * hands it to LogWarning, which makes sure the event source exists before writing.
 */
using System.Diagnostics;
using System.Web;

using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

namespace EllaVio.SecuritySystem.BusinessLayer 
{
	/// <summary>
	/// Encapsulates the use of the EventLog system (currently uses System.Diagnostics.EventLog)
	/// </summary>
	public class EventLogger
	{
		private const string LOG_SOURCE_NAME = "EllaVio Security System";
		private const int LOG_ID = 100;
		/// <summary>
		/// Created once when the class is first used; the private constructor leaves Instance as
		/// the only way to reach it.
		/// </summary>
		private static readonly EventLogger instance = new EventLogger();

		/// <summary>
		/// Gets the EventLogger instance
		/// </summary>
		public static EventLogger Instance
		{
			get
			{
				return instance;
			}
		}
				
		private EventLogger()
		{
		}

		#region Public Methods
		public void LogFailedEmployeeUpdate(EmployeeDetailsConfirmation employeeDetailsConfirmation)
		{
			// Only null counts as success here; an empty FailureMessage string still produces a
			// warning.
			if(employeeDetailsConfirmation.FailureMessage == null)
			{
				return;
			}
			string message = null;
			switch (employeeDetailsConfirmation.Op)
			{
				case EmployeeConfirmationOperation.Added:
					message = string.Format("Employee {0} was not added to Legacy System {1}", 
						employeeDetailsConfirmation.EmployeeID,
						employeeDetailsConfirmation.SystemID);
					break;
				case EmployeeConfirmationOperation.Deleted:
					message = string.Format("Employee {0} was not removed from Legacy System {1}", 
						employeeDetailsConfirmation.EmployeeID,
						employeeDetailsConfirmation.SystemID);
					break;
				case EmployeeConfirmationOperation.Updated:
					message = string.Format("Employee {0} was not updated on Legacy System {1}", 
						employeeDetailsConfirmation.EmployeeID,
						employeeDetailsConfirmation.SystemID);
					break;
			}
			LogWarning(message);
		}

		/// <summary>
		/// The confirmation supplies the employee and system IDs, while the role supplies its own
		/// ID, operation and failure message.
		/// </summary>
		public void LogFailedEmployeeRoleUpdate(EmployeeRolesDetailsConfirmation rolesDetailsConfirmation, ConfirmationRole role)
		{
			if(role.FailureMessage == null)
			{
				return;
			}
			string message = null;
			switch (role.Op)
			{
				case EmployeeRolesConfirmationOperation.Granted:
					message = string.Format("Employee {0} was not granted role {1} on Legacy System {2}", 
						rolesDetailsConfirmation.EmployeeID,
						role.ID,
						rolesDetailsConfirmation.SystemID);
					break;
				case EmployeeRolesConfirmationOperation.Revoked:
					message = string.Format("Employee {0} was not revoked role {1} on Legacy System {2}", 
						rolesDetailsConfirmation.EmployeeID,
						role.ID,
						rolesDetailsConfirmation.SystemID);
					break;
			}
			LogWarning(message);

		}

		#endregion

		#region Private Methods

		private void LogWarning(string message)
		{
			// Exists looks for a log with this name, and CreateEventSource registers the source
			// under a log of the same name, so the source and its log share one name.
			if (!EventLog.Exists(LOG_SOURCE_NAME)) 
			{
				EventLog.CreateEventSource(LOG_SOURCE_NAME, LOG_SOURCE_NAME);
			}

			EventLog.WriteEntry(LOG_SOURCE_NAME, message, EventLogEntryType.Warning, LOG_ID);
			
		}

		#endregion

	}
}
