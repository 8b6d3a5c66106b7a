/*
 * Defines a BizTalk property schema with six properties, and one class for each property.
 * PropertySchema holds the schema XML as a constant and reports its six root element names. Each
 * property class pairs a qualified name in the schema's target namespace with a GUID and a .NET
 * type. The GUID in each PropertyGuid attribute equals the fieldInfo propertyGuid of the element
 * with the same name. Property1 is a string and the other five are int, both in the XSD text and
 * in the Type overrides. getReviews names this class in its SchemaReference attribute.
 */
namespace SimpleTest.PropertySchema {
    using Microsoft.XLANGs.BaseTypes;
    using System.Xml;
    
    
    /// <summary>
    /// The six names in SchemaRoots are the same six, in the same order, as those returned by
    /// RootNodes and declared as global elements in the schema text.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Property)]
    [SchemaRoots(new string[] {@"Property1", @"UserID", @"UserIDType", @"ReviewID", @"EmployeeID", @"HRRepID"})]
    [System.Serializable]
    public sealed class PropertySchema : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Backing store for RawSchema. It is static, so every instance reads and writes the same
        // value.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // Schema text returned by XmlContent. It declares six global elements in one target
        // namespace, and each carries a fieldInfo annotation whose propertyGuid equals the
        // PropertyGuid attribute on the matching class below. Changing an element's GUID or type
        // here without changing its class, or the reverse, leaves the two out of step.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?> \n<xs:schema xmlns=\"http://EmployeeReviews.P" +
            "ropertySchema.PropertySchema\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\"" +
            " targetNamespace=\"http://EmployeeReviews.PropertySchema.PropertySchema\" xmlns:xs=\"h" +
            "ttp://www.w3.org/2001/XMLSchema\"> \n  <xs:annotation> \n    <xs:appinfo> \n      <b:sch" +
            "emaInfo schema_type=\"property\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\"" +
            " /> \n    </xs:appinfo> \n  </xs:annotation> \n  <xs:element name=\"Property1\" type=\"xs:" +
            "string\"> \n    <xs:annotation> \n      <xs:appinfo> \n        <b:fieldInfo propertyGuid" +
            "=\"ec8e6185-97ba-47c6-a633-d585864df5e3\" /> \n      </xs:appinfo> \n    </xs:annotation> " +
            "\n  </xs:element> \n  <xs:element name=\"UserID\" type=\"xs:int\"> \n    <xs:annotation> \n" +
            "      <xs:appinfo> \n        <b:fieldInfo propertyGuid=\"24b28b52-31c5-4407-b521-678c233" +
            "61d05\" /> \n      </xs:appinfo> \n    </xs:annotation> \n  </xs:element> \n  <xs:element " +
            "name=\"UserIDType\" type=\"xs:int\"> \n    <xs:annotation> \n      <xs:appinfo> \n        " +
            "<b:fieldInfo propertyGuid=\"e0a4c8af-8b5e-4091-8e7d-a0d944d24d70\" /> \n      </xs:appinfo" +
            "> \n    </xs:annotation> \n  </xs:element> \n  <xs:element name=\"ReviewID\" type=\"xs:int\">" +
            " \n    <xs:annotation> \n      <xs:appinfo> \n        <b:fieldInfo propertyGuid=\"0cb729e" +
            "5-8279-4c02-a84b-e1315cbafa60\" /> \n      </xs:appinfo> \n    </xs:annotation> \n  </xs:el" +
            "ement> \n  <xs:element name=\"EmployeeID\" type=\"xs:int\"> \n    <xs:annotation> \n      <xs:" +
            "appinfo> \n        <b:fieldInfo propertyGuid=\"58a0073f-ce79-4433-af94-df457111102c\" /> " +
            "\n      </xs:appinfo> \n    </xs:annotation> \n  </xs:element> \n  <xs:element name=\"HRRe" +
            "pID\" type=\"xs:int\"> \n    <xs:annotation> \n      <xs:appinfo> \n        <b:fieldInfo pro" +
            "pertyGuid=\"a292acea-09d0-499a-bfa6-4adf5a4dd2f6\" /> \n      </xs:appinfo> \n    </xs:anno" +
            "tation> \n  </xs:element> \n</xs:schema>";
        
        public PropertySchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new six-element array on each read, so callers cannot alter the names held
        // here. Index 0 is Property1 and index 5 is HRRepID.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [6];
                _RootElements[0] = "Property1";
                _RootElements[1] = "UserID";
                _RootElements[2] = "UserIDType";
                _RootElements[3] = "ReviewID";
                _RootElements[4] = "EmployeeID";
                _RootElements[5] = "HRRepID";
                return _RootElements;
            }
        }
        
        // A plain get and set over the static field, so a value set through one instance is seen
        // by all of them.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
    
    /// <summary>
    /// PropertyType gives the element name, the namespace, the XSD type and the .NET type name. The
    /// last two agree with the Type override and with the element's xs:string type in the schema
    /// text.
    /// </summary>
    [PropertyType("Property1", @"http://EmployeeReviews.PropertySchema.PropertySchema", "string", "System.String")]
    [PropertyGuid(@"ec8e6185-97ba-47c6-a633-d585864df5e3")]
    [System.Serializable()]
    public sealed class Property1 : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        /// <summary>
        /// Built once per type and returned by Name. Its local name and namespace identify the
        /// Property1 element of PropertySchema.
        /// </summary>
        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("Property1", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public Property1() {
        }
        
        public override XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// The declared return type, string, mirrors Type. Any read throws NotSupportedException,
        /// so the type is carried only in the signature.
        /// </summary>
        private static string PropertyValueType {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// Reports string as the value type, matching xs:string in the schema and System.String in
        /// the PropertyType attribute.
        /// </summary>
        public override System.Type Type {
            get {
                return typeof(string);
            }
        }
    }
    
    /// <summary>
    /// Same pattern as Property1 but for an int value. The GUID equals the fieldInfo on the UserID
    /// element in the schema text.
    /// </summary>
    [PropertyType("UserID", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"24b28b52-31c5-4407-b521-678c23361d05")]
    [System.Serializable()]
    public sealed class UserID : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("UserID", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public UserID() {
        }
        
        public override XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        /// <summary>
        /// As in Property1, the signature carries the type, here int, and any read throws
        /// NotSupportedException.
        /// </summary>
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
    /// Int property. The schema text declares UserIDType as xs:int, which matches typeof(int) in
    /// Type.
    /// </summary>
    [PropertyType("UserIDType", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"e0a4c8af-8b5e-4091-8e7d-a0d944d24d70")]
    [System.Serializable()]
    public sealed class UserIDType : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("UserIDType", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public UserIDType() {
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
    /// Int property for ReviewID. It follows the same name, GUID and type pattern as the classes
    /// above.
    /// </summary>
    [PropertyType("ReviewID", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"0cb729e5-8279-4c02-a84b-e1315cbafa60")]
    [System.Serializable()]
    public sealed class ReviewID : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("ReviewID", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public ReviewID() {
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
    /// Int property for EmployeeID. Name, Type and both attributes all refer to the EmployeeID
    /// element of PropertySchema.
    /// </summary>
    [PropertyType("EmployeeID", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"58a0073f-ce79-4433-af94-df457111102c")]
    [System.Serializable()]
    public sealed class EmployeeID : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("EmployeeID", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public EmployeeID() {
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
    /// Int property for HRRepID, the last of the six roots listed by PropertySchema.
    /// </summary>
    [PropertyType("HRRepID", @"http://EmployeeReviews.PropertySchema.PropertySchema", "int", "System.Int32")]
    [PropertyGuid(@"a292acea-09d0-499a-bfa6-4adf5a4dd2f6")]
    [System.Serializable()]
    public sealed class HRRepID : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {

        [System.NonSerializedAttribute()]
        private static XmlQualifiedName _QName = new XmlQualifiedName("HRRepID", @"http://EmployeeReviews.PropertySchema.PropertySchema");
        
        public HRRepID() {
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
        
        /// <summary>
        /// typeof(int) matches the xs:int element type and the System.Int32 name in the
        /// PropertyType attribute.
        /// </summary>
        public override System.Type Type {
            get {
                return typeof(int);
            }
        }
    }
}
