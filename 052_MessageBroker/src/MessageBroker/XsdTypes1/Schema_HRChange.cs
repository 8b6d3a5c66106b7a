/*
 * XML-serializable types for the HRChange message. The root holds one payload in Item, either
 * employee details or role details. Employee details nest an address, contact info and requested
 * systems, each system with an add or remove operation. Role details list systems, and each system
 * lists roles that are granted or revoked. All child elements are unqualified, so only the root
 * element carries the namespace.
 */
namespace MessageBroker.XsdTypes1 {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    [System.Xml.Serialization.XmlRootAttribute("HRChange", Namespace="http://Ellavio.com/SecuritySystem", IsNullable=false)]
    public partial class HRChange {
        
        /// <summary>
        /// XmlSerializer picks the element name from Item's runtime type. For example, setting Item
        /// to a new HRChangeRolesDetails writes a RolesDetails element. Assigning any type not
        /// listed makes serialization throw InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EmployeeDetails", typeof(HRChangeEmployeeDetails), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("RolesDetails", typeof(HRChangeRolesDetails), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class HRChangeEmployeeDetails {
        
        /// <summary>
        /// Being an int, ID is always written; when the element is missing on read, it stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// Serialized by member name, so the XML must hold "Added", "Updated" or "Deleted" exactly;
        /// other text makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OperationEnum Operation;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LastName;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSN;
        
        /// <summary>
        /// The date data type writes only the calendar date, for example 1980-05-17, so any time
        /// part is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DateOfBirth;
        
        /// <summary>
        /// A null Address or ContactInfo is left out of the XML rather than written as an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Address Address;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ContactInfo ContactInfo;
        
        /// <summary>
        /// Written as a RequestedSystems wrapper with one System child per entry; for example, two
        /// entries give two System elements inside RequestedSystems.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeSystem[] RequestedSystems;
    }
    
    /// <summary>
    /// Operation applied to the employee record as a whole.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum OperationEnum {
        
        Added,
        
        Updated,
        
        Deleted,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class Address {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StreetAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string City;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string State;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class ContactInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Email;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BusinessPhone;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HomePhone;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MobilePhone;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class EmployeeSystem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SystemOperationEnum Operation;
    }
    
    /// <summary>
    /// Operation for one system in RequestedSystems, written as "Add" or "Remove".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum SystemOperationEnum {
        
        Add,
        
        Remove,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class HRChangeRolesDetails {
        
        /// <summary>
        /// Employee whose roles change; as an int, it reads as 0 when absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <summary>
        /// These items are also named System but map to RoleSystem here, because the parent element
        /// decides which type is read.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RoleSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class RoleSystem {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <summary>
        /// Written as a SystemRoles wrapper with one Role child per EmployeeRole.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Role", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeRole[] SystemRoles;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public partial class EmployeeRole {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RoleOperationEnum Operation;
    }
    
    /// <summary>
    /// Operation for a single role, written as "Granted" or "Revoked".
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Ellavio.com/SecuritySystem")]
    public enum RoleOperationEnum {
        
        Granted,
        
        Revoked,
    }
}
