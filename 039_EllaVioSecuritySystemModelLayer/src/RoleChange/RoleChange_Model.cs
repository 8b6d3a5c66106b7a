/*
 * Describes a role change request for one employee. RolesDetails pairs an Employee, known only by
 * ID, with a Systems list. Each System carries an ID and a SystemRoles list of Role entries, and
 * each Role names a role ID with a Granted or Revoked operation. The lists are untyped ArrayLists
 * that the constructors create and that grow through AddSystem and AddRole, which refuse null
 * entries.
 */
using System;
using System.Collections;


namespace EllaVio.SecuritySystem.ModelLayer.RoleChange
{
    //Enumeration for the possible adding/deleting of a Role within a System for a given Employee
    public enum RoleOperation
    {
        /// <summary>
        /// Granted is 0 and Revoked is 1; Grant and Revoke are aliases with those same values, so
        /// RoleOperation.Grant == RoleOperation.Granted.
        /// </summary>
        Granted,
        Revoked,
        // The names the business layer uses for the same operations.
        Grant = Granted,
        Revoke = Revoked
    }

    //Class RolesDetails
    public class RolesDetails
    {
        private Employee emp;
        private Systems theSystems;

        public Employee Emp
        { get { return emp; } set { emp = value; } }


        public Systems TheSystems
        { get { return theSystems; } set { theSystems = value; } }


        //Constructor
        public RolesDetails(Systems theSystems, Employee emp)
        {
            Emp = emp;
            TheSystems = theSystems;
        }
    }


    //Class Employee
    public class Employee
    {
        private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        //Constructor
        public Employee(int id)
        {
            ID = id;
        }
    }

    //Class Systems
    public class Systems
    {
        /// <summary>
        /// Holds System entries of this namespace as untyped objects; the getter below recreates
        /// the list if it is ever null, so callers always receive a list.
        /// </summary>
        private ArrayList systemsList = null;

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


        //Constructor
        public Systems()
        {
            systemsList = new ArrayList();
        }

        public void AddSystem(System sys)
        {
            if(sys == null) {
                throw new ArgumentNullException("system");
            }

            SystemsList.Add(sys);
        }
    }

    //Class System
    public class System
    {
        private int id;
        private SystemRoles theSystemRoles;

        public int ID
        {   get { return id; }   set { id = value; } }


        public SystemRoles TheSystemRoles
        {   get { return theSystemRoles; }   set { theSystemRoles = value; } }


        //Constructor
        public System(int id, SystemRoles theSystemRoles)
        {
            ID = id;
            TheSystemRoles = theSystemRoles;
        }
    }

    //Class SystemRoles
    public class SystemRoles
    {
        private ArrayList roles = null;

        public ArrayList Roles
        {
            get
            {
                if (roles == null)
                {
                    roles = new ArrayList();
                }
                return roles;
            }
        }


        //Constructor
        public SystemRoles()
        {
            roles = new ArrayList();
        }

        public void AddRole(Role role) {
            if(role == null) {
                // A null role is refused by throwing NullReferenceException with a message, not
                // the ArgumentNullException that Systems.AddSystem throws, so callers catching one
                // type will not catch the other.
                throw new NullReferenceException("The role is null");
            }

            Roles.Add(role);
        }

        public void AddRole(int ID, RoleOperation op) {
            // Builds the Role itself; for example, AddRole(3, RoleOperation.Revoke) appends a Role
            // with ID 3 and Op Revoked.
            Roles.Add(new Role(ID, op));
        }
    }

    //Class Role
    public class Role
    {
        private int id;
        private RoleOperation op;

        public int ID
        { get { return id; } set { id = value; } }


        public RoleOperation Op
        { get { return op; } set { op = value; } }

        //Constructor
        public Role(int id, RoleOperation op)
        {
            ID = id;
            Op = op;
        }
    }
}
