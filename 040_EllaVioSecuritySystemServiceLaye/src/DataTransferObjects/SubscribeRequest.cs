/*
 * Request that registers a system by name and description, together with three strings for the
 * operations named by the fields of AccessPoints.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequest {
        
        public SubscribeRequestSystem System;
        
        /// <summary>
        /// Holds one string per operation; these classes impose no format on the values.
        /// </summary>
        public SubscribeRequestAccessPoints AccessPoints;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequestSystem {
        
        public string Name;
        
        public string Description;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeRequestAccessPoints {
        
        public string GetPossibleRoles;
        
        public string UpdateEmployee;
        
        public string UpdateEmployeeRoles;
    }
}
