/*
 * Describes the salary update notification document to the BizTalk messaging engine. The class
 * attributes name the root element and target namespace, and they expose EmployeeID as a typed
 * field. The overridden members return the schema text and the root name, and they give the base
 * class a shared slot for the parsed schema. The document holds UniqueID, EmployeeID, SalaryChange
 * and NewSalary, in that order.
 */
using System;
using Microsoft.XLANGs.BaseTypes;
namespace EmployeeReviews
{
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://EmployeeReviews.SalaryUpdated",@"UpdateNotification")]
    [Serializable]
    [DistinguishedField(typeof(Int32), "EmployeeID", XPath = @"/*[local-name()='UpdateNotification' and namespace-uri()='http://EmployeeReviews.SalaryUpdated']/*[local-name()='EmployeeID' and namespace-uri()='']", XsdType = @"int")]
    [SchemaRoots(new string[] { @"UpdateNotification" })]
    public sealed class SalaryUpdatedMessage : Microsoft.XLANGs.BaseTypes.SchemaBase
    {
        [System.NonSerialized]
        private static object _rawSchema;
        [System.NonSerialized]
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?> 
<xs:schema xmlns=""http://EmployeeReviews.SalaryUpdated"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""http://EmployeeReviews.SalaryUpdated"" xmlns:xs=""http://www.w3.org/2001/XMLSchema""> 
  <xs:element name=""UpdateNotification""> 
    <xs:annotation> 
      <xs:appinfo> 
        <b:properties> 
          <b:property distinguished=""true"" xpath=""/*[local-name()='UpdateNotification' and namespace-uri()='http://EmployeeReviews.SalaryUpdated']/*[local-name()='EmployeeID' and namespace-uri()='']"" /> 
        </b:properties> 
      </xs:appinfo> 
    </xs:annotation> 
    <xs:complexType> 
      <xs:sequence> 
        <xs:element name=""UniqueID"" type=""xs:int"" /> 
        <xs:element name=""EmployeeID"" type=""xs:int"" /> 
        <xs:element name=""SalaryChange"" type=""xs:decimal"" /> 
        <xs:element name=""NewSalary"" type=""xs:decimal"" /> 
      </xs:sequence> 
    </xs:complexType> 
  </xs:element> 
</xs:schema>";
        
        public SalaryUpdatedMessage()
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
                // A new one-element array is built on each call, so a caller that changes the
                // returned array does not change what the next call returns.
                string[] _RootElements = new string [1];
                _RootElements[0] = "UpdateNotification";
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
