/*
 * Models the data the security services exchange. LocalSystem describes a system and its possible
 * roles, Systems groups LocalSystem entries for one employee, and the confirmation classes report
 * per-system results of employee and role changes. A LocalSystem built with the three access point
 * strings starts with UseAdaptor on, and one built without them starts with it off; the access
 * point getters then return the stored string or throw. Lists are untyped ArrayLists that are
 * created on first read when null, and the Add methods refuse null entries. Parameterless
 * constructors mark unset numeric IDs with -1.
 */
using System;
using System.Collections;

namespace EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer
{
    #region System Class
    /*
     * Holds a system's information:
     *  ID
     *  Name
     *  Description
     *  List of Roles (where each role has an id, name and description)
     * 
     * Access points where the services' functionality is implemented are also kept in here:
     * 
     * * GetPossibleRolesAP
     * * UpdateEmployeeAP
     * * UpdateEmployeeRolesAP
     * 
     * The access points can only be read when the system uses an adaptor.
     */
    public class LocalSystem
    {
        #region Constructor
        /// <summary>
        /// Use this form when the system is reached through an adaptor: the three access point
        /// strings are kept and UseAdaptor starts true, while the role list starts null and is
        /// created on first read of RolesList.
        /// </summary>
        public LocalSystem(int _id, string _name, string _description, string _getPossibleRolesAP,
                           string _updateEmployeeAP, string _updateEmployeeRolesAP)
        {
            id = _id;
            name = _name;
            description = _description;
            rolesList = null;
            useAdaptor = true;
            getPossibleRolesAP = _getPossibleRolesAP;
            updateEmployeeAP = _updateEmployeeAP;
            updateEmployeeRolesAP = _updateEmployeeRolesAP;
        }

        public LocalSystem(string _name, string _description, string _getPossibleRolesAP,
                           string _updateEmployeeAP, string _updateEmployeeRolesAP)
        {
            // Same as the constructor above but without an ID, so ID stays -1 until the caller
            // sets the ID property.
            id = -1;  // set it to nonsense to alert for a mistake
            name = _name;
            description = _description;
            rolesList = null;
            useAdaptor = true;
            getPossibleRolesAP = _getPossibleRolesAP;
            updateEmployeeAP = _updateEmployeeAP;
            updateEmployeeRolesAP = _updateEmployeeRolesAP;
        }

        // because -- might want to not hook a system, but only change security.  We need the
        // adaptor to send off changes to a system.
        public LocalSystem(int _id, string _name, string _description)
        {
            id = _id;
            name = _name;
            description = _description;
            rolesList = null;
            // No access points are kept, so reading any of the three AP properties on this system
            // throws until UseAdaptor is set to true, after which they return null.
            useAdaptor = false;
            getPossibleRolesAP = null;
            updateEmployeeAP = null;
            updateEmployeeRolesAP = null;
        }

        public LocalSystem(int _id, string _name)
        {
            id = _id;
            name = _name;
            // Same as the three-argument form, with Description left null.
            description = null;
            rolesList = null;
            useAdaptor = false;
            getPossibleRolesAP = null;
            updateEmployeeAP = null;
            updateEmployeeRolesAP = null;
        }
        #endregion

        #region Methods
        public void AddRole(Role role) {
            if(role == null) {
                throw new ArgumentNullException("role");
            }

            // Goes through RolesList so that the list exists, even though every constructor leaves
            // rolesList null.
            RolesList.Add(role);
        }

        public void AddRole(int _roleID, string _roleName, string _roleDescription) {
            // The new Role gets SystemRoleID set to the string "-1"; use the other overload to
            // supply a SystemRoleID of your own.
            RolesList.Add(new Role(_roleID, "-1", _roleName, _roleDescription));
        }
        #endregion

        #region Properties

        /// <summary>
        /// The public setter lets callers change later whether the AP getters return their stored
        /// strings or throw.
        /// </summary>
        public bool UseAdaptor {
            get { return useAdaptor; }
            set { useAdaptor = value; }
        }

        /// <summary>
        /// Each of the three AP getters follows the same rule: it returns the stored string when
        /// UseAdaptor is true, and otherwise throws an exception that names that access point.
        /// </summary>
        public string GetPossibleRolesAP {
            get {
                if(UseAdaptor) {
                    return getPossibleRolesAP;
                } else {
                    // Throws a plain Exception whose message comes from ADAPTOR_ERROR, for example
                    // "Cannot get Access Point GetPossibleRoles: the system does not have an
                    // adaptor".
                    throw new Exception(
                        String.Format(consts.ADAPTOR_ERROR, "GetPossibleRoles")
                    );
                }
            }
        }

        public string UpdateEmployeeAP {
            get {
                if(UseAdaptor) {
                    return updateEmployeeAP;
                } else {
                    throw new Exception(
                        String.Format(consts.ADAPTOR_ERROR, "UpdateEmployee")
                    );
                }
            }
        }

        public string UpdateEmployeeRolesAP {
            get {
                if(UseAdaptor) {
                    return updateEmployeeRolesAP;
                } else {
                    throw new Exception(
                        String.Format(consts.ADAPTOR_ERROR, "UpdateEmployeeRoles")
                    );
                }
            }
        }

        /// <summary>
        /// Created on first read, so a new system, whose constructors set the field to null,
        /// returns an empty list; the list itself is returned, not a copy.
        /// </summary>
        public ArrayList RolesList {
            get {
                if(rolesList == null) {
                    rolesList = new ArrayList();
                }
                return rolesList;
            }
        }

        public int ID
        { get { return id; } set { id = value; } }

        public string Name
        { get { return name; } set { name = value; } }

        public string Description
        { get { return description; } set { description = value; } }
        #endregion

        #region Class Variables
        private class consts {
            /// <summary>
            /// Each AP getter fills {0} with its access point name through String.Format.
            /// </summary>
            public const string ADAPTOR_ERROR
                                = "Cannot get Access Point {0}: the system does not have an adaptor";
        }

        private int id;
        private string name;
        private string description;
        private ArrayList rolesList;   // list of possible roles
        private string getPossibleRolesAP;
        private string updateEmployeeAP;
        private string updateEmployeeRolesAP;
        /// <summary>
        /// Set by the constructor used: true for the forms that take access points, false for the
        /// others.
        /// </summary>
        private bool useAdaptor;
        #endregion
    }


    //Class Role
    public class Role
    {
        #region Constructor
        /// <summary>
        /// SystemRoleID is not set here, so it keeps the string default of null, while ID is -1.
        /// </summary>
        public Role() {
            ID = -1;
            Name = null;
            Description = null;
        }

        public Role(int id, string systemRoleID, string name, string description)
        {
            SystemRoleID = systemRoleID;
            ID = id;
            Name = name;
            Description = description;
        }
        #endregion

        #region Properties
        public int ID
        { get { return id; } set { id = value; } }

        public string SystemRoleID
        { get { return systemRoleID; }    set { systemRoleID = value; } }

        public string Name
        { get { return name; } set { name = value; } }

        public string Description
        { get { return description; } set { description = value; } }
        #endregion

        #region Class Variables
        private int id;
        private string name;
        private string description;
        private string systemRoleID;
        #endregion
    }


    //Class Systems
    public class Systems
    {
        #region Constructor
        public Systems()
        {
            // EmployeeID is -1 until the caller sets it; the list is created here, and the getter
            // recreates it if it is ever null.
            EmployeeID = -1;
            systemsList = new ArrayList();
        }
        #endregion

        #region Properties
        public int EmployeeID
        { get { return employeeID; } set { employeeID = value; } }

        /// <summary>
        /// Returns the stored list itself, so code holding it sees every later AddSystem.
        /// </summary>
        public ArrayList SystemsList
        {
            get
            {
                if (systemsList == null)
                {
                    systemsList = new ArrayList();
                }
                return systemsList;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Accepts only a non-null LocalSystem; the list stays untyped, so readers cast its items
        /// back to LocalSystem.
        /// </summary>
        public void AddSystem(LocalSystem sys) {
            if(sys == null) {
                throw new ArgumentNullException("system");
            }
            SystemsList.Add(sys);
        }
        #endregion

        #region Class Variables
        private int employeeID;
        private ArrayList systemsList = null;
        #endregion
    }

    //Class PasswordChangeResult — This class holds the
    // result of a password change and, if it failed, the reason why.
    public class PasswordChangeResult
    {
        #region Constructor
        public PasswordChangeResult()
        {
            // Defaults to a failed change with no reason given.
            PasswordChanged = false;
            FailureReason = null;
        }

        public PasswordChangeResult(bool passwordChanged, string failureReason)
        {
            PasswordChanged = passwordChanged;
            // Both values are stored as given; nothing ties FailureReason to the value of
            // PasswordChanged.
            FailureReason = failureReason;
        }
        #endregion

        #region Properties
        public bool PasswordChanged
        { get { return passwordChanged; } set { passwordChanged = value; } }

        public string FailureReason
        { get { return failureReason; } set { failureReason = value; } }
        #endregion

        #region Class Variables
        private bool passwordChanged;
        private string failureReason;
        #endregion
    }

    //Class EmployeeDetailsConfirmation
    public class EmployeeDetailsConfirmation
    {
        #region Constructor
        public EmployeeDetailsConfirmation() {
            // Defaults are -1 for both IDs, Added (the enum's first value, 0) for Op, and null for
            // the user name, status and failure message.
            EmployeeID = -1;
            SystemUserName = null;
            SystemID = -1;
            Op = EmployeeConfirmationOperation.Added;
            Status = null;
            FailureMessage = null;
        }

        public EmployeeDetailsConfirmation(int employeeID, string systemUserName,
            int systemID, EmployeeConfirmationOperation op, string status, string failureMessage)
        {
            // Values are stored as given; status and failureMessage are free-form strings and are
            // not checked against Op.
            EmployeeID = employeeID;
            SystemUserName = systemUserName;
            SystemID = systemID;
            Op = op;
            Status = status;
            FailureMessage = failureMessage;
        }
        #endregion

        #region Properties
        public int EmployeeID
        { get { return employeeID; } set { employeeID = value; } }


        public string SystemUserName
        {   get { return systemUserName; } set { systemUserName = value; } }


        public int SystemID
        { get { return systemID; } set { systemID = value; } }


        public EmployeeConfirmationOperation Op
        { get { return op; } set { op = value; } }


        public string Status
        { get { return status; } set { status = value; } }


        public string FailureMessage
        { get { return failureMessage; } set { failureMessage = value; } }
        #endregion

        #region Class Variables
        private int employeeID;
        private string systemUserName;
        private int systemID;
        private EmployeeConfirmationOperation op;
        private string status;
        private string failureMessage;
        #endregion
    }

    // Enumeration for the operations possible on an employee: Add, Delete, Update
    public enum EmployeeConfirmationOperation
    {
        /// <summary>
        /// Has the same values and aliases as EmployeeOperation in the employee change model: Added
        /// 0, Updated 1, Deleted 2, with Add, Update, Remove and Delete sharing those values.
        /// Because the two are separate types, converting between them needs an explicit cast.
        /// </summary>
        Added,
        Updated,
        Deleted,
        // The names the business and service layers use for the same operations.
        Add = Added,
        Update = Updated,
        Remove = Deleted,
        Delete = Deleted
    }

    //Class EmployeeRolesDetailsConfirmation
    public class EmployeeRolesDetailsConfirmation
    {
        #region Constructor
        public EmployeeRolesDetailsConfirmation()
        {
            // Both IDs start at -1 and rolesList starts null; RolesList and AddRole create the
            // list on first use.
            SystemID = -1;
            EmployeeID = -1;
            EmployeeSystemUserName = null;
            rolesList = null;
        }
        #endregion

        #region Methods
        public void AddRole(ConfirmationRole role) {
            if(role == null) {
                throw new ArgumentNullException("role");
            }

            // Reads through RolesList, so adding the first role creates the list.
            RolesList.Add(role);
        }
        #endregion

        #region Properties
        public ArrayList RolesList {
            get {
                if(rolesList == null) {
                    rolesList = new ArrayList();
                }
                return rolesList;
            }
        }

        public int SystemID
        { get { return systemID; } set { systemID = value; } }


        public int EmployeeID
        { get { return employeeID; } set { employeeID = value; } }


        public string EmployeeSystemUserName
        { get { return employeeSystemUserName; } set { employeeSystemUserName = value; } }
        #endregion

        #region Class Variables
        private int systemID;
        private int employeeID;
        private string employeeSystemUserName;
        /// <summary>
        /// Stays null until RolesList is first read, so a confirmation with no roles added still
        /// returns an empty list.
        /// </summary>
        private ArrayList rolesList = null;
        #endregion
    }

    //Class ConfirmationRole
    public class ConfirmationRole
    {
        #region Constructor
        public ConfirmationRole() {
            // Sets the fields directly: ID -1, Op Granted, and null for SystemRoleID, name, status
            // and failure message.
            id = -1;
            systemRoleID = null;
            name = null;
            op = EmployeeRolesConfirmationOperation.Granted;
            status = null;
            failureMessage = null;
        }

        public ConfirmationRole(int id, string systemRoleID, string name,
            EmployeeRolesConfirmationOperation op, string status, string failureMessage)
        {
            ID = id;
            SystemRoleID = systemRoleID;
            Name = name;
            Op = op;
            Status = status;
            FailureMessage = failureMessage;
        }
        #endregion

        #region Properties
        public int ID
        { get { return id; } set { id = value; } }


        public string SystemRoleID
        { get { return systemRoleID; } set { systemRoleID = value; } }


        public string Name
        { get { return name; } set { name = value; } }


        public EmployeeRolesConfirmationOperation Op
        { get { return op; } set { op = value; } }


        public string Status
        { get { return status; } set { status = value; } }


        public string FailureMessage
        { get { return failureMessage; } set { failureMessage = value; } }
        #endregion

        #region Class Variables
        private int id;
        private string systemRoleID;
        private string name;
        private EmployeeRolesConfirmationOperation op;
        private string status;
        private string failureMessage;
        #endregion
    }

    //Enumeration for the operations possible on an Role for a given Employee: Granted, Revoked
    public enum EmployeeRolesConfirmationOperation
    {
        /// <summary>
        /// Granted is 0 and Revoked is 1, the same values as RoleOperation in the role change
        /// model, but without the Grant or Revoke aliases.
        /// </summary>
        Granted,
        Revoked
    }
    #endregion
}
