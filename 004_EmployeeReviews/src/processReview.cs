/*
 * Defines the document schema for a processReview message. The root holds a required int ID and
 * HRRepID, then an optional decimal SalaryChange and BonusPayment, in that order. The class serves
 * the schema text through XmlContent and the one root name through RootNodes. Four distinguished
 * fields let orchestration code read those children as typed values. The child elements have no
 * namespace, so each distinguished-field XPath tests namespace-uri() against the empty string.
 */
namespace EmployeeReviews {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EllaVio.HRSystem",@"processReview")]
    [DistinguishedFieldAttribute(typeof(int), "ID", XPath = @"/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ID' and namespace-uri()='']", XsdType = @"int")]
    [DistinguishedFieldAttribute(typeof(decimal), "SalaryChange", XPath = @"/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='SalaryChange' and namespace-uri()='']", XsdType = @"decimal")]
    [DistinguishedFieldAttribute(typeof(decimal), "BonusPayment", XPath = @"/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='BonusPayment' and namespace-uri()='']", XsdType = @"decimal")]
    [DistinguishedFieldAttribute(typeof(int), "HRRepID", XPath = @"/*[local-name()='processReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='HRRepID' and namespace-uri()='']", XsdType = @"int")]
    [SchemaRoots(new string[] {@"processReview"})]
    [System.Serializable]
    public sealed class processReview : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Text returned by XmlContent. The root is nillable, and the sequence fixes the element
        // order as ID, HRRepID, SalaryChange, BonusPayment, which documents must follow to be
        // valid.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?> \n<xs:schema xmlns=\"http://EllaVio.HRSystem\"" +
            " xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" targetNamespace=\"http://Generi" +
            "Co.HRSystem\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"> \n  <xs:element name=\"proce" +
            "ssReview\" nillable=\"true\"> \n    <xs:annotation> \n      <xs:appinfo> \n        <b:prop" +
            "erties> \n          <b:property distinguished=\"true\" xpath=\"/*[local-name()=\'process" +
            "Review\' and namespace-uri()=\'http://EllaVio.HRSystem\']/*[local-name()=\'ID\' and names" +
            "pace-uri()=\'\']\" /> \n          <b:property distinguished=\"true\" xpath=\"/*[local-name()=" +
            "\'processReview\' and namespace-uri()=\'http://EllaVio.HRSystem\']/*[local-name()=\'Salar" +
            "yChange\' and namespace-uri()=\'\']\" /> \n          <b:property distinguished=\"true\" xpat" +
            "h=\"/*[local-name()=\'processReview\' and namespace-uri()=\'http://EllaVio.HRSystem\']/*[" +
            "local-name()=\'BonusPayment\' and namespace-uri()=\'\']\" /> \n          <b:property distin" +
            "guished=\"true\" xpath=\"/*[local-name()=\'processReview\' and namespace-uri()=\'http://Gene" +
            "riCo.HRSystem\']/*[local-name()=\'HRRepID\' and namespace-uri()=\'\']\" /> \n        </b:pro" +
            "perties> \n      </xs:appinfo> \n    </xs:annotation> \n    <xs:complexType> \n      <xs:" +
            "sequence> \n        <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"ID\" type=\"xs:int\" /> \n " +
            "       <xs:element minOccurs=\"1\" maxOccurs=\"1\" name=\"HRRepID\" type=\"xs:int\" /> \n        " +
            "<xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"SalaryChange\" type=\"xs:decimal\" /> \n     " +
            "   <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"BonusPayment\" type=\"xs:decimal\" /> \n  " +
            "    </xs:sequence> \n    </xs:complexType> \n  </xs:element> \n</xs:schema>";
        
        public processReview() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns a new one-element array on each read, holding the same name as SchemaRoots.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "processReview";
                return _RootElements;
            }
        }
        
        // Reads and writes the static field, so every instance sees the same raw schema value.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
