/*
 * Declares plain data classes whose public fields map through XmlSerializer onto three XML
 * messages, each in its own namespace: an employee record marked as added, updated or deleted, a
 * system's list of possible roles, and an employee's role grants and revocations. The three root
 * classes carry XmlRoot so each can be a document's top element. Their nested address, contact,
 * system, employee and role types share the root's namespace through XmlType. No type holds logic.
 */
namespace EllaVio.LegacySystem.ModelLayer {
    using System.Xml.Serialization;

    /// <summary>
    /// Each public field becomes a child element named after the field, so renaming a field changes
    /// the XML this class reads and writes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService", IsNullable=false)]
    public class EmployeeDetails {
        
        public int Id;
        
        public string SystemUserName;
        
        /// <summary>
        /// Enum is a value type, so if the Operation element is absent when reading, the field
        /// keeps its default 0, which is Added.
        /// </summary>
        public EmployeeDetailsOperation Operation;
        
        public string FirstName;

        public string MiddleName;

        public string LastName;

        public string SSN;

        /// <summary>
        /// The date data type writes only the calendar date, so a DateOfBirth of 1980-05-17 14:30
        /// is written as 1980-05-17 and the time is lost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public EmployeeDetailsAddress Address;

        public EmployeeDetailsContactInfo ContactInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class EmployeeDetailsAddress {
        
        public string StreetAddress;
        
        public string City;

        public string State;

        public string Zip;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public class EmployeeDetailsContactInfo {
        
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeService")]
    public enum EmployeeDetailsOperation {
        
        /// <summary>
        /// Members are written and read by name, so renaming one changes the text accepted in the
        /// Operation element.
        /// </summary>
        Added,
        
        Updated,
        
        Deleted,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService", IsNullable=false)]
    public class PossibleRoles {
        
        public PossibleRolesSystem System;
        
        /// <summary>
        /// Written as a Roles element that wraps one Role element per array entry; with IsNullable
        /// false, null entries get no xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public PossibleRolesRole[] Roles;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class PossibleRolesSystem {
        
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/GetPossibleRolesService")]
    public class PossibleRolesRole {
        
        public int Id;
        
        public string Name;

        public string Description;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService", IsNullable=false)]
    public class RolesDetails {
        
        public RolesDetailsEmployee Employee;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", IsNullable=false)]
        public RolesDetailsRole[] Roles;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class RolesDetailsEmployee {
        
        public int Id;

        public string SystemUserName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public class RolesDetailsRole {
        
        public int Id;

        public string Name;

        /// <summary>
        /// As with EmployeeDetails, a missing Operation element reads back as 0, which here means
        /// Granted.
        /// </summary>
        public RolesDetailsRoleOperation Operation;
        }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/LegacySystem/UpdateEmployeeRolesService")]
    public enum RolesDetailsRoleOperation {
        Granted,
        Revoked,
    }
}
