/*
 * Describes the reviewConfirmation document, whose root holds only a required integer ReviewID. No
 * distinguished fields or promoted properties are declared, so ReviewID is not exposed as a typed
 * value on the message. The overridden members return the schema text, the root name and a shared
 * slot for the parsed schema. The schema shares its target namespace with saveReview and
 * singleReview, and only its root name sets it apart.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews
{
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EllaVio.HRSystem",@"reviewConfirmation")]
    [Serializable]
    [SchemaRoots(new string[] { @"reviewConfirmation" })]
    public sealed class reviewConfirmationType : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""reviewConfirmation""> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ReviewID"" type=""xs:int"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public reviewConfirmationType()
        {
        }
        
        public override string XmlContent
        {
            get
            {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes
        {
            get
            {
                // A new array on each call, holding the one root name.
                string[] _RootElements = new string [1];
                _RootElements[0] = "reviewConfirmation";
                return _RootElements;
            }
        }
        
        protected override object RawSchema
        {
            get
            {
                return _rawSchema;
            }
            set
            {
                _rawSchema = value;
            }
        }
    }
}
