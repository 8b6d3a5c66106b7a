namespace SimpleTest.PropertySchema {
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml;
    
    
    // Promoted properties referenced by schemas of this project (Score by the older singleReview
    // schema, IsReviewValid by verifyCriteriaDecision) that SimpleTest_PropertySchema.cs does not
    // define. Same pattern as the classes there; the GUIDs are new, and the PropertySchema class
    // (its root list and schema text) does not yet list these two elements.
    
    /// <summary>
    /// Score property; its int type matches the promoted Score element (xs:int) and Type below.
    /// </summary>
    [PropertyType("Score", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"e5d8154b-327d-4a04-9920-5a7ca43f84b9")]
    [System.Serializable()]
    public sealed class Score : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("Score", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public Score() {
        }
        
        public override XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        private static int PropertyValueType {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        public override System.Type Type {
            get {
                return typeof(int);
            }
        }
    }
    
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
