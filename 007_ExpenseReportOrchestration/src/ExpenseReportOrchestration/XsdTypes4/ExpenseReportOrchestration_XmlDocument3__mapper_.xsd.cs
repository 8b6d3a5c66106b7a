namespace ExpenseReportOrchestration.XsdTypes4 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.HRSystem", IsNullable=true)]
    public partial class reportConfirmation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ExpenseReportOrchestration.getItemTypes", IsNullable=true)]
    public partial class getItemTypes {
    }
}
