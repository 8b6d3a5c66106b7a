namespace SimpleTest.PropertySchema {
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml;
    
    
    // The promoted property IsReviewValid of verifyCriteriaDecision, which SimpleTest_PropertySchema.cs
    // does not define. Same pattern as the classes there; the GUID is new, and the PropertySchema
    // class (its root list and schema text) does not list this element.
    
    /// <summary>
    /// IsReviewValid property; its string type matches the promoted IsReviewValid element
    /// (xs:string) and Type below.
    /// </summary>
    [PropertyType("IsReviewValid", @"http://EmployeeReviews.PropertySchema.PropertySchema", "string", "System.String")]
    [PropertyGuid(@"325fbb9c-d4fd-4a7d-9d20-b1af3f8037d9")]
    [System.Serializable()]
    public sealed class IsReviewValid : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("IsReviewValid", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public IsReviewValid() {
        }
        
        public override XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        private static string PropertyValueType {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
}
