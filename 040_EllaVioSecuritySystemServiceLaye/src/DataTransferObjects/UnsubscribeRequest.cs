/*
 * Request naming the system to unsubscribe, by both numeric Id and Name.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeRequest {
        
        public UnsubscribeRequestSystem System;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UnsubscribeService")]
    public class UnsubscribeRequestSystem {
        
        /// <summary>
        /// Spelled Id; element names follow field names, so casing matters on the wire.
        /// </summary>
        public int Id;
        
        public string Name;
    }
}
