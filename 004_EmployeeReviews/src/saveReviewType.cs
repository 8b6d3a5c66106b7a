/*
 * Describes the saveReview document and links its ReviewID to a context property defined in a
 * separate property schema. ReviewID is both promoted into the message context and exposed as a
 * distinguished Int32 field, and both of these use the same XPath. The overridden members return
 * the schema text, the single root name and the static slot that holds the parsed schema. The
 * document records the employee, a single review date, the bonus flag, a short item list, the
 * manager and the manager's comments.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews
{
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EllaVio.HRSystem",@"saveReview")]
    [Serializable]
    [PropertyAttribute(typeof(SimpleTest.PropertySchema.ReviewID), XPath = @"/*[local-name()='saveReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType = @"int")]
    [DistinguishedField(typeof(Int32), "ReviewID", XPath = @"/*[local-name()='saveReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType = @"int")]
    [SchemaRoots(new string[] { @"saveReview" })]
    [SchemaReference("SimpleTest.PropertySchema.PropertySchema", typeof(SimpleTest.PropertySchema.PropertySchema))]
    public sealed class saveReviewType : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns:ns0=""http://EmployeeReviews.PropertySchema.PropertySchema"" xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:annotation> 
    <xs:appinfo> 
      <b:imports> 
        <b:namespace prefix=""ns0"" uri=""http://EmployeeReviews.PropertySchema.PropertySchema"" location=""SimpleTest.PropertySchema.PropertySchema"" /> 
      </b:imports> 
    </xs:appinfo> 
  </xs:annotation> 
  <xs:element name=""saveReview"" nillable=""true""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property name=""ns0:ReviewID"" xpath=""/*[local-name()='saveReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='saveReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='ReviewID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ReviewID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Employee"" type=""Employee"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Dates"" type=""xs:dateTime"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusReview"" type=""xs:boolean"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfShortItem"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ManagerID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ManagerComments"" type=""xs:string"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfShortItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""ShortItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Employee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""FirstName"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastName"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""ShortItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ItemID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Weighting"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusItem"" type=""xs:boolean"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Goals"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public saveReviewType()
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
                // Built anew on every call, so the returned array is the caller's own.
                string[] _RootElements = new string [1];
                _RootElements[0] = "saveReview";
                return _RootElements;
            }
        }
        
        // Backed by a static field, so every saveReviewType instance sees the same stored value.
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
