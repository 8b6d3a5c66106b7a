using System;


using System.Collections;

using EllaVio.SecuritySystem.DataLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;

using EllaVio.SecuritySystem.ModelLayer.EmployeeChange;

namespace EllaVio.SecuritySystem.BusinessLayer
{


    	/// <summary>
	/// This is a Logic Layer class for Employee.
	/// </summary>
    public sealed class EmployeeLogic
    {


        /// <summary>
        /// Message prefixes kept in one place.
        /// </summary>
        class consts

        {
            public const string ERROR_MESSAGE = "Cannot process employee change: ";

            public const string UPDATE_EMPLOYEECHANGE_ERROR_MESSAGE = "Cannot process update employee change: ";

        }

   	
        /// <summary>
        /// A static readonly field is initialized by the runtime exactly once. Together with the
        /// private constructor, this gives one shared instance without locking.
        /// </summary>
        private static readonly EmployeeLogic instance =
    		new EmployeeLogic();
        

       
        
	///<summary>
	///A singleton instance of this class
	///</summary>
	public static EmployeeLogic Instance
	{
		get {return instance;}
	}





        private EmployeeLogic()
        {
        }


        /// <summary>
        /// Get User ID By UserName
        /// </summary>
        /// <param name="userName"/> is a user name
        /// <returns>integer value of user ID</returns>
        public int GetUserIDByUserName(string userName)
        {
            // An empty name is rejected like null, though both throw ArgumentNullException, with
            // the text passed as the parameter name.
            if (userName == null || userName.Length == 0)
            {
                throw new ArgumentNullException("UserName not specified");
            }
            return UserData.Instance.GetUserIDByUserName(userName);
        }


        /// <summary>
        /// Change the password of user by applying credentials.
        /// </summary>
        /// <param name="userID">integer value. User ID</param>
        /// <param name="newPassword">new password</param>
        /// <param name="oldPassword">old password</param>
        /// <param name="passwordQuestion">user's password question</param>
        /// <param name="passwordAnswer">answer on password question</param>
        /// <returns>PasswordChangeResult type that reflects operation status</returns>
        public PasswordChangeResult ChangePassword(int userID, string newPassword, string oldPassword, string passwordQuestion, string passwordAnswer)
        {
            PasswordChangeResult result = new PasswordChangeResult();
            // Any exception from the data layer is turned into a failed result, so this method
            // never throws to the caller.
            try
            {
                result.PasswordChanged = UserData.Instance.ChangeUserPassword(userID, newPassword, oldPassword, passwordQuestion, passwordAnswer);
                result.FailureReason = null;
            }
            catch (Exception exc)
            {
                result.PasswordChanged = false;
                // The full exception text, stack trace included, is returned to the caller as
                // FailureReason.
                result.FailureReason = exc.ToString();
            }
            return result;
        }





        ///<summary>
		/// Check if the employee is authorized.
        /// </summary>
        /// <param name="userID">user ID</param>
        /// <param name="roleID">role ID</param>
        /// <returns>Logical value indicating the state of user (true means that user is authorized/false otherwise)</returns>
		public bool CheckAuthorization(int userID, int roleID)
        {
            return RoleData.Instance.IsRoleAssignedToUser(userID, roleID);
        }




        /// <summary>
		/// Get the role of the employee.
        /// </summary>
        /// <param name="userID">user ID</param>
        /// <returns>array of user's roles</returns>
		public Role[] GetAuthorization(int userID)
        {
            Role[] roles = null;
            int[] IDs = UserRoleData.Instance.GetAllRoleIDsByUserID(userID);
            // A user with no roles yields null, not an empty array, so callers must check for
            // null.
            if (IDs == null || IDs.Length == 0)
                return null;

            roles = new Role[IDs.Length];
            for(int i=0; i<IDs.Length; i++)
            {
                // One data-layer lookup runs per role ID, so the result keeps the same order as
                // the IDs.
                roles[i] = RoleData.Instance.GetRoleByRoleID(IDs[i]);
            }            
            return roles;
        }



        /// <summary>
        /// Process the change with an employee or an employee's properties.
        /// </summary>
        /// <param name="employee">cref:EmployeeDetails"/> object instance that contains information about employee</param>
        public void EmployeeChange(EmployeeDetails employee)
        {
            if (employee == null)
                throw new ArgumentNullException("employee");

            // Only Add, Update and Remove are accepted. Any other value throws before anything is
            // written.
            switch (employee.Op)
            {
                case EmployeeOperation.Add:  //For "Add" operation
                    AddEmployee(employee);
                    break;
                case EmployeeOperation.Update: // For "Update" operation
                    UpdateEmployee(employee);
                    break;
                case EmployeeOperation.Remove:  // For "Remove" operation
                    RemoveEmployee(employee);
                    break;
                default:
                    throw new ApplicationException("Cannot process employee change: the operation is not recognized");
            }
        }




        /// <summary>
        /// Process the addition of an employee and/or employee's to specified systems.
        /// </summary>
        /// <param name="employee">cref:EmployeeDetails"/> object instance that contains information about employee</param>
        private void AddEmployee(EmployeeDetails employee)
        {
            if (employee == null)
                throw new ArgumentNullException("employee");

            // The user row is written before the per-system loop. If a later system step throws,
            // the user and any earlier systems stay recorded.
            UserData.Instance.AddUser(employee);
            if (employee.Requested_Systems == null || employee.Requested_Systems.Systems == null || employee.Requested_Systems.Systems.Count == 0)  // if specific systems were not defined -> stop process
                return;

            string systemUserName=null;
            foreach (EllaVio.SecuritySystem.ModelLayer.EmployeeChange.System system in employee.Requested_Systems.Systems)
            {
                switch (system.Op)
                {
                    case  SystemOperation.Add:  // for "Add" operation
                        // The system user is added first so that its generated user name can be
                        // read back and sent to the legacy system.
                        SystemUserData.Instance.AddSystemUser(employee.ID, system.ID);

                        systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(employee.ID, system.ID);
                        LegacyUpdateLogic.Instance.UpdateEmployee(employee, system.ID, LegacyOperation.AddUserToLegacy, systemUserName);
                        break;
                    case SystemOperation.Remove: // for "Remove" operation
                        // Remove is ignored while adding, because a new employee has no system
                        // accounts yet.
                        break;
                    default:
                        throw new ApplicationException("Cannot process employee change: the operation is not recognized");
                }
            }            
        }



        /// <summary>
        /// Process the update of an employee and/or employee's to specified systems.
        /// </summary>
        /// <param name="employee">cref:EmployeeDetails"/> object instance that contains information about employee</param>
        private void UpdateEmployee(EmployeeDetails employee)
        {
            if (employee == null)
                throw new ArgumentNullException("employee");

            UserData.Instance.UpdateUser(employee);
            string systemUserName = null;

            // Collects the systems just added, so the final loop does not also send them an
            // update.
            ArrayList sysIDsList = new ArrayList();


            if (employee.Requested_Systems != null && employee.Requested_Systems.Systems != null && employee.Requested_Systems.Systems.Count != 0) 
            {

                foreach (EllaVio.SecuritySystem.ModelLayer.EmployeeChange.System system in employee.Requested_Systems.Systems)
                {
                    switch (system.Op)
                    {

                        case SystemOperation.Add:
                            sysIDsList.Add(system.ID);
                            // The system user row is written first because the user name sent to
                            // the legacy system is read back from it.
                            SystemUserData.Instance.AddSystemUser(employee.ID, system.ID);

                            systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(employee.ID, system.ID);
                            LegacyUpdateLogic.Instance.UpdateEmployee(employee, system.ID, LegacyOperation.AddUserToLegacy, systemUserName);
                            break;
                        case SystemOperation.Remove:
                            // The user name must be read before the row is removed, since it
                            // cannot be looked up afterwards.
                            systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(employee.ID, system.ID);
                            SystemUserData.Instance.RemoveSystemUser(employee.ID, system.ID);

                            LegacyUpdateLogic.Instance.UpdateEmployee(employee, system.ID, LegacyOperation.RemoveUserFromLegacy, systemUserName);
                            break;
                        default:
                            throw new ApplicationException("Cannot process employee change: the operation is not recognized");
                    }
                }
            }


            // Queried after the changes above, so removed systems are gone and added ones are
            // present but skipped. Every other linked system gets an update. Example: linked
            // {1,2}, request adds 3 and removes 2, so 3 gets an add, 2 a remove, and only 1 an
            // update.
            int[] IDs = SystemUserData.Instance.GetAllSysIDsbyUserID(employee.ID);
            if (IDs == null || IDs.Length == 0) //if no IDs exists
                return;
            foreach (int id in IDs)
            {
                if (!sysIDsList.Contains(id))
                {
                    systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(employee.ID, id);
                    LegacyUpdateLogic.Instance.UpdateEmployee(employee, id, LegacyOperation.UpdateUserInLegacy, systemUserName);

                }
            }
        }


        /// <summary>
        /// Process the removal of an employee.
        /// </summary>
        /// <param name="employee">cref:EmployeeDetails"/> object instance that contains information about employee</param>
        private void RemoveEmployee(EmployeeDetails employee)
		{
            if (employee == null)
                throw new ArgumentNullException("employee");

			UserData.Instance.DeleteUser(employee);
			int[]  IDs = SystemUserData.Instance.GetAllSysIDsbyUserID(employee.ID);
            if (IDs == null) //if no IDs exists
                return;
            string systemUserName = null;

            foreach (int id in IDs)
            {

                // The name is captured before RemoveSystemUser deletes the row that holds it.
                systemUserName = SystemUserData.Instance.GetSystemUserNameByUserIDSysID(employee.ID, id);
				SystemUserData.Instance.RemoveSystemUser(employee.ID, id);

                LegacyUpdateLogic.Instance.UpdateEmployee(employee, id, LegacyOperation.RemoveUserFromLegacy, systemUserName);
            }
		}


        

        /// <summary>
        /// Process the employee change conformation.
        /// </summary>
        /// <param name="employee">cref:EmployeeDetailsConfirmation"/> object instance that contains information about employee</param>
        public void EmployeeChangeConfirmation(EmployeeDetailsConfirmation employee)
        {
            if (employee == null)
                throw new ArgumentNullException("employee");

            // A null or empty failure message means the legacy system succeeded.
            if (employee.FailureMessage == null || employee.FailureMessage.Length == 0)
            {  //successful confirmation        
                // if it was an attempt to "Add" or "Update" system user -> update its status in the database
                if (employee.Op == EmployeeConfirmationOperation.Add  || employee.Op == EmployeeConfirmationOperation.Update) 
                {
                    // The system user row is marked with status 2 after a confirmed add or update.
                    // A confirmed remove needs no change.
                    SystemUserData.Instance.UpdateSystemUser(employee.EmployeeID, employee.SystemID, employee.SystemUserName, 2);
                }
            }
            else  //unsuccessful confirmation            
            {

                switch (employee.Op)
                {
                    case EmployeeConfirmationOperation.Add:  // if it was an attempt to "Add" system user, and the operation failed -> remove previously added system user
                        // This rolls back the local row added before the request was sent.
                        SystemUserData.Instance.RemoveSystemUser(employee.EmployeeID, employee.SystemID);
                        break;
                    case EmployeeConfirmationOperation.Remove:  // if it was an attempt to "Remove" system user, and the operation failed -> add previously removed row in the DB.

                        // first we should check if such user exists in the DB.
                        if(UserData.Instance.UserExistsByUserID(employee.EmployeeID))
						{
							SystemUserData.Instance.AddSystemUser(employee.EmployeeID, employee.SystemID, employee.SystemUserName);
						}
						else
						{
							EventLogger.Instance.LogFailedEmployeeUpdate(employee);
						}
						
                        break;
                    case EmployeeConfirmationOperation.Update: // If it was an attempt to "Update" system user and the operation failed
						EventLogger.Instance.LogFailedEmployeeUpdate(employee);
                        break;
                }
            }
            // This always runs, after both successful and failed confirmations.
            SequenceLogic.Instance.Resynchronize(employee);
        }
    }
}
