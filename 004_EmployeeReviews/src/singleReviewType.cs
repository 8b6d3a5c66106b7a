/*
 * Describes the singleReview document, a full review record with status, employee, dates, bonus
 * flag, comments, an optional overall rating and rated items. Two nested values, the employee's ID
 * and the start date, are exposed as typed distinguished fields. The overridden members return the
 * schema text, the single root name and a static slot for the parsed schema.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews
{
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EllaVio.HRSystem",@"singleReview")]
    [Serializable]
    [DistinguishedField(typeof(Int32), "Employee.EmployeeID", XPath = @"/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType = @"int")]
    [DistinguishedField(typeof(System.DateTime), "Dates.StartDate", XPath = @"/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Dates' and namespace-uri()='']/*[local-name()='StartDate' and namespace-uri()='']", XsdType = @"dateTime")]
    [SchemaRoots(new string[] { @"singleReview" })]
    public sealed class singleReviewType : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EllaVio.HRSystem"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EllaVio.HRSystem"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""singleReview"" nillable=""true""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Employee' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']"" /> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='singleReview' and namespace-uri()='http://EllaVio.HRSystem']/*[local-name()='Dates' and namespace-uri()='']/*[local-name()='StartDate' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""ReviewID"" type=""xs:int"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Status"" type=""Status"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Employee"" type=""Employee"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Dates"" type=""Dates"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusReview"" type=""xs:boolean"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Comments"" type=""Comments"" /> 
        <xs:element minOccurs=""0"" maxOccurs=""1"" name=""OverallRating"" type=""xs:decimal"" /> 
        <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Items"" type=""ArrayOfItem"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
  <xs:complexType name=""ArrayOfItem""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Item"" nillable=""true"" type=""Item"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Item""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ItemID"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Description"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Weighting"" type=""xs:int"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""BonusItem"" type=""xs:boolean"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Rating"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""Goals"" type=""xs:string"" /> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""Comments"" type=""Comments"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Status""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StatusID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""StatusText"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Comments""> 
    <xs:sequence> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""ManagerComments"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""EmployeeComments"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Dates""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""StartDate"" type=""xs:dateTime"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""CompletedDate"" type=""xs:dateTime"" /> 
    </xs:sequence> 
  </xs:complexType> 
  <xs:complexType name=""Employee""> 
    <xs:sequence> 
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""EmployeeID"" type=""xs:int"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""FirstName"" type=""xs:string"" /> 
      <xs:element minOccurs=""0"" maxOccurs=""1"" name=""LastName"" type=""xs:string"" /> 
    </xs:sequence> 
  </xs:complexType> 
</xs:schema>";
        
        public singleReviewType()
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
                string[] _RootElements = new string [1];
                // A fresh one-element array is returned each time, so changes to it do not
                // persist.
                _RootElements[0] = "singleReview";
                return _RootElements;
            }
        }
        
        // Stores into the shared static field, so a value set through one instance is visible
        // through all.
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
