/*
 * Describes the rateReview document to the BizTalk engine: a required ReviewID and EmployeeID, a
 * Manager block, and an Items list of rated entries. The class attributes expose ReviewID and
 * EmployeeID as Int32 fields on the message. The overridden members return the schema text, the
 * single root name and a static slot that the base class uses to hold the parsed schema.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews
{
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EmployeeReviews.rateReview",@"rateReview")]
    [Serializable]
    [DistinguishedField(typeof(Int32), "EmployeeID", XPath = @"/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType = @"int")]
    [DistinguishedField(typeof(Int32), "ReviewID", XPath = @"/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='ReviewID' and namespace-uri()='']", XsdType = @"int")]
    [SchemaRoots(new string[] { @"rateReview" })]
    public sealed class rateReview : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EmployeeReviews.rateReview"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.rateReview"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""rateReview""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='ReviewID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='rateReview' and namespace-uri()='http://EmployeeReviews.rateReview']/*[local-name()='EmployeeID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ReviewID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Manager"" type=""Manager"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""rateReviewItem"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""rateReviewItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Rating"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ManagerComments"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Dates""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StartDate"" type=""xs:dateTime"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Manager""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ManagerID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Comments"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public rateReview()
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
                // Returns a new array on each call, so one caller's changes never reach another.
                string[] _RootElements = new string [1];
                _RootElements[0] = "rateReview";
                return _RootElements;
            }
        }
        
        // The base class reads and sets this through the shared static field.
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
