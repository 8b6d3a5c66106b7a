/*
 * Reply to a subscription carrying the numeric identifier assigned to the system.
 */
namespace EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeResponse {
        
        public SubscribeResponseSystem System;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/SubscribeService")]
    public class SubscribeResponseSystem {
        
        /// <summary>
        /// Spelled Id rather than ID. XML element names follow field names, so this casing is part
        /// of the wire format.
        /// </summary>
        public int Id;
    }
}
