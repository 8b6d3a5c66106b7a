/*
 * Reply listing systems by ID, name and description. It has no employee element and no roles.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsResponse {
        
        /// <summary>
        /// Each system is written as a System element under a Systems wrapper, and null entries are
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("System", IsNullable=false)]
        public GetPossibleSystemsResponseSystem[] Systems;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
    public class GetPossibleSystemsResponseSystem {
        
        public int ID;
        
        public string Name;
        
        public string Description;
    }
}
