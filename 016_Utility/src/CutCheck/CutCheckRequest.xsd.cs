namespace Utility.CutCheck {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequest {
        
        /// <remarks/>
        public CutCheckRequestPayee Payee;
        
        /// <remarks/>
        public CutCheckRequestReport Report;
        
        /// <remarks/>
        public CutCheckRequestAddress Address;
        
        /// <remarks/>
        public decimal Amount;
        
        /// <remarks/>
        public string CheckCutServiceAccessPoint;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestPayee {
        
        /// <remarks/>
        public int ID;
        
        /// <remarks/>
        public string FullName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestAddress {
        
        /// <remarks/>
        public string Street;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string State;
        
        /// <remarks/>
        public string Zip;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/PayrollSystem/CutCheckService")]
    public class CutCheckRequestReport {
        
        /// <remarks/>
        public int ID;
    }
}
