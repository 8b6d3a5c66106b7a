/*
 * Reply pairing an employee ID with a flat list of systems described by ID, name and description,
 * without roles.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponse {
        
        public GetEmployeeSystemsResponseEmployee Employee;
        
        /// <summary>
        /// Each system is written as a System element under a Systems wrapper, and null entries are
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetEmployeeSystemsResponseSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponseEmployee {
        
        public int ID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetEmployeeSystemsService")]
    public class GetEmployeeSystemsResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
}
