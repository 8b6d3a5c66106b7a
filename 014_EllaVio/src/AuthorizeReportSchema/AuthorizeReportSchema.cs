/*
 * Defines the XML shape of a report authorization request, which DAO.AuthorizeReportDB reads
 * through AuthorizeReportHelper. The root authorizeReport carries the report's ID, Title and
 * EmployeeID, one Authorization that decides the new status, and an Items list whose receipt flags
 * are written back only when an accountant authorizes.
 */
namespace AuthorizeReportSchema {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsNullable=true means a null object is written as a nil root element instead of being
    /// dropped.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("authorizeReport", Namespace="http://EllaVio.HRSystem", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class authorizeReport {
        /// <summary>
        /// Form=Unqualified on each member puts child elements in no namespace; only the root
        /// element uses the HRSystem namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Authorization Authorization;
        
        /// <summary>
        /// Written as an Items wrapper with one Item element per entry, so two items give
        /// &lt;Items&gt;&lt;Item&gt;…&lt;/Item&gt;&lt;Item&gt;…&lt;/Item&gt;&lt;/Items&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AuthorizeReportItem[] Items;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class Authorization {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EmployeeTypeEnum EmployeeIDType;
        
        /// <summary>
        /// AuthorizeReportDB combines this with EmployeeIDType to choose the status ID it writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReportStatusEnum Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DeclinationReason;
    }    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.HRSystem")]
    public class AuthorizeReportItem {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ReceiptsVerified;
    }
}
