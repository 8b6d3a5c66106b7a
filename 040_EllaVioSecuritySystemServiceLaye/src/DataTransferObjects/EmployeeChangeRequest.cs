/*
 * XML message shape for an employee change: identity, personal data, address, contact details, and
 * a list of systems each carrying its own operation. These classes define only field layout and
 * XML names and perform no validation.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequest {
        
        public int ID;
        
        /// <summary>
        /// Applies to the employee as a whole. Each RequestedSystems entry carries a separate
        /// operation for that system.
        /// </summary>
        public EmployeeChangeRequestOperation Operation;
        
        public string FirstName;
        
        public string MiddleName;
        
        public string LastName;
        
        public string SSN;
        
        /// <summary>
        /// DataType date serializes only the calendar date as xs:date, so the time part of the
        /// DateTime is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public EmployeeChangeRequestAddress Address;
        
        public EmployeeChangeRequestContactInfo ContactInfo;
        
        /// <summary>
        /// Each entry is written as an element named System inside a RequestedSystems wrapper.
        /// Because IsNullable is false, null entries are left out rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public EmployeeChangeRequestSystem[] RequestedSystems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestAddress {
        
        public string StreetAddress;
        
        public string City;
        
        public string State;
        
        public string Zip;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestSystem {
        
        public int ID;
        
        public EmployeeChangeRequestSystemOperation Operation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public class EmployeeChangeRequestContactInfo {
        
        public string Email;
        
        public string BusinessPhone;
        
        public string HomePhone;
        
        public string MobilePhone;
    }
}
