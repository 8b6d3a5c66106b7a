namespace ExpenseReportOrchestration.XsdTypes2 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://EllaVio.HRSystem", IsNullable=true)]
    public partial class getReports {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeTypeEnum EmployeeIDType;
    }
}
