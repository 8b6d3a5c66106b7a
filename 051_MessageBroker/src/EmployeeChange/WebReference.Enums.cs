namespace MessageBroker.EmployeeChange {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Members are serialized by name, so they must match the values of the service's
    /// EmployeeChangeRequestOperation type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public enum EmployeeChangeRequestOperation {
        
        Added,
        
        Updated,
        
        Deleted,
    }
    
    /// <summary>
    /// Whether access to a requested system is added or removed; serialized by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/EmployeeChangeService")]
    public enum EmployeeChangeRequestSystemOperation {
        
        Add,
        
        Remove,
    }
}
