/*
 * Describes an employee change request as plain data. EmployeeDetails bundles one employee's
 * identity, the operation to apply, an Address, a ContactInfo and a RequestedSystems list.
 * RequestedSystems holds System entries, each a system ID paired with an Add or Remove operation,
 * built either from a ready System or from an ID and an operation. Every class is a mutable holder
 * whose constructor only assigns its properties, and the only check is that AddSystem rejects a
 * null System. Inside this namespace the name System means the model class declared below, because
 * it is found before the global System namespace.
 */
using System;
using System.Collections;

namespace EllaVio.SecuritySystem.ModelLayer.EmployeeChange
{
    //Enumeration for the operations possible on an Employee: Add, Delete, Update
    public enum EmployeeOperation
    {
        Added,
        Updated,
        Deleted,
        // The names the business and service layers use for the same operations.
        Add = Added,
        Update = Updated,
        Remove = Deleted,
        Delete = Deleted
    }

    //Class EmployeeDetails
    public class EmployeeDetails
    {
        private int id;
        /// <summary>
        /// Holds one of Added, Updated or Deleted; setting an alias such as Remove stores the same
        /// value as Deleted.
        /// </summary>
        private EmployeeOperation op;
        private string firstName;
        private string middleName;
        private string lastName;
        private string ssn;
        private DateTime dateOfBirth;
        private Address theAddress;
        private ContactInfo contact_Info;
        private RequestedSystems requested_Systems;

        public int ID
        { get { return id; } set { id = value; } }

        public EmployeeOperation Op
        { get { return op; } set { op = value; } }

        public string FirstName
        { get { return firstName; } set { firstName = value; } }

        public string MiddleName
        { get { return middleName; } set { middleName = value; } }

        public string LastName
        { get { return lastName; } set { lastName = value; } }

        public string SSN
        { get { return ssn; } set { ssn = value; } }

        public DateTime DateOfBirth
        { get { return dateOfBirth; } set { dateOfBirth = value; } }

        public Address TheAddress
        { get { return theAddress; } set { theAddress = value; } }

        public ContactInfo Contact_Info
        { get { return contact_Info; } set { contact_Info = value; } }

        public RequestedSystems Requested_Systems
        { get { return requested_Systems; } set { requested_Systems = value; } }


        //Constructor
        public EmployeeDetails(int id,
                                EmployeeOperation op,
                                string firstName,
                                string middleName,
                                string lastName,
                                string ssn,
                                DateTime dateOfBirth,
                                Address address,
                                ContactInfo contactInfo,
                                RequestedSystems requestedSystems)
        {
            // Assigns through the properties, and no argument is checked, so null strings or
            // objects are stored as given.
            ID = id;
            Op = op;
            FirstName = firstName;
            MiddleName = middleName;
            LastName = lastName;
            SSN = ssn;
            DateOfBirth = dateOfBirth;
            TheAddress = address;
            Contact_Info = contactInfo;
            Requested_Systems = requestedSystems;
        }
    }

    //Class Address
    public class Address
    {
        //retrieves only the employee's address information (street address, city, state and zip code)
        private string streetAddress;
        private string city;
        private string state;
        private string zip;

        public string StreetAddress
        { get { return streetAddress; } set { streetAddress = value; } }

        public string City
        { get { return city; } set { city = value; } }

        public string State
        { get { return state; } set { state = value; } }

        public string Zip
        { get { return zip; } set { zip = value; } }

        //Constructor
        public Address(string streetAddress, string city, string state, string zip)
        {
            StreetAddress = streetAddress;
            City = city;
            State = state;
            Zip = zip;
        }
    }

    //Class ContactInfo
    public class ContactInfo
    {
        //retrieves only the employee's contact information (email, business phone, home phone and mobile phone)
        private string email;
        private string businessPhone;
        private string homePhone;
        private string mobilePhone;

        public string Email
        { get { return email; } set { email = value; } }


        public string BusinessPhone
        { get { return businessPhone; } set { businessPhone = value; } }


        public string HomePhone
        { get { return homePhone; } set { homePhone = value; } }


        public string MobilePhone
        { get { return mobilePhone; } set { mobilePhone = value; } }

        //Constructor
        public ContactInfo(string email, string businessPhone, string homePhone, string mobilePhone)
        {
            Email = email;
            BusinessPhone = businessPhone;
            HomePhone = homePhone;
            MobilePhone = mobilePhone;
        }
    }

    //Class RequestedSystems
    public class RequestedSystems
    {
        /// <summary>
        /// Holds System entries as untyped objects; the constructor fills it, and the Systems
        /// getter recreates it if it is ever null.
        /// </summary>
        private ArrayList systems = null;

        /// <summary>
        /// Returns the stored list itself rather than a copy, so entries added through it are seen
        /// by every holder of this RequestedSystems.
        /// </summary>
        public ArrayList Systems
        {
            get
            {
                if (systems == null)
                {
                    systems = new ArrayList();
                }
                return systems;
            }
        }


        //Constructor
        public RequestedSystems()
        {
            systems = new ArrayList();
        }

        //Methods

        public void AddSystem(System system)
        {
            // Rejects null, so every entry added through this method is a real System object.
            if(system == null) {
                throw new ArgumentNullException("system");
            }

            Systems.Add(system);
        }

        public void AddSystem(int ID, SystemOperation op)
        {
            // Builds the entry itself; for example, AddSystem(5, SystemOperation.Remove) appends a
            // System with ID 5 and Op Remove.
            Systems.Add(new System(ID, op));
        }
    }

    //Enumeration for the possible adding/deleting of a Employee within a System
    public enum SystemOperation
    {
        /// <summary>
        /// Add is 0 and Remove is 1; unlike EmployeeOperation, this enum has no alias names.
        /// </summary>
        Add,
        Remove
    }

    //Class System
    public class System
    {
        /// <summary>
        /// ID of the target system; together with op it says whether the employee is added to or
        /// removed from that system.
        /// </summary>
        private int id;
        private SystemOperation op;

        public int ID
        { get { return id; } set { id = value; } }

        public SystemOperation Op
        { get { return op; } set { op = value; } }


        //Constructor
        public System(int id, SystemOperation op)
        {
            ID = id;
            Op = op;
        }
    }
}
