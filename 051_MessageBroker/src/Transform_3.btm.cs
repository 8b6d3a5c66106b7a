/*
 * Maps an HRChange document to an EmployeeChangeRequest with the XSLT stylesheet held in a
 * constant. BizTalk reads the stylesheet through XmlContent, the empty extension-object list
 * through XsltArgumentListContent, and the schema names through SourceSchemas and TargetSchemas.
 * Those names must agree with the SchemaReference attributes on the class. The map copies the
 * EmployeeDetails subtree field by field into the service namespace, and the class holds no state
 * beyond constants.
 */
namespace MessageBroker {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The target name uses the .NET nested-type form, where + separates the containing type
    /// Reference from EmployeeChangeRequest.
    /// </summary>
    [SchemaReference("MessageBroker.HRChange", typeof(global::MessageBroker.HRChange))]
    [SchemaReference("MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest", typeof(global::MessageBroker.EmployeeChange.Reference.EmployeeChangeRequest))]
    public sealed class Transform_3 : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0"">
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']"" />
  </xsl:template>
  <xsl:template match=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']"">
    <ns0:EmployeeChangeRequest xmlns:ns0=""http://EllaVio.com/SecuritySystem/EmployeeChangeService"">
      <ns0:ID>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='ID' and namespace-uri()='']/text()"" />
      </ns0:ID>
      <ns0:Operation>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='Operation' and namespace-uri()='']/text()"" />
      </ns0:Operation>
      <ns0:FirstName>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='FirstName' and namespace-uri()='']/text()"" />
      </ns0:FirstName>
      <xsl:if test=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='MiddleName' and namespace-uri()='']"">
        <ns0:MiddleName>
          <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='MiddleName' and namespace-uri()='']/text()"" />
        </ns0:MiddleName>
      </xsl:if>
      <ns0:LastName>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='LastName' and namespace-uri()='']/text()"" />
      </ns0:LastName>
      <ns0:SSN>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='SSN' and namespace-uri()='']/text()"" />
      </ns0:SSN>
      <ns0:DateOfBirth>
        <xsl:value-of select=""*[local-name()='EmployeeDetails' and namespace-uri()='']/*[local-name()='DateOfBirth' and namespace-uri()='']/text()"" />
      </ns0:DateOfBirth>
      <xsl:for-each select=""*[local-name()='EmployeeDetails' and namespace-uri()='']"">
        <ns0:Address>
          <ns0:StreetAddress>
            <xsl:value-of select=""*[local-name()='Address' and namespace-uri()='']/*[local-name()='StreetAddress' and namespace-uri()='']/text()"" />
          </ns0:StreetAddress>
          <ns0:City>
            <xsl:value-of select=""*[local-name()='Address' and namespace-uri()='']/*[local-name()='City' and namespace-uri()='']/text()"" />
          </ns0:City>
          <ns0:State>
            <xsl:value-of select=""*[local-name()='Address' and namespace-uri()='']/*[local-name()='State' and namespace-uri()='']/text()"" />
          </ns0:State>
          <ns0:Zip>
            <xsl:value-of select=""*[local-name()='Address' and namespace-uri()='']/*[local-name()='Zip' and namespace-uri()='']/text()"" />
          </ns0:Zip>
          <xsl:value-of select=""*[local-name()='Address' and namespace-uri()='']/text()"" />
        </ns0:Address>
      </xsl:for-each>
      <xsl:for-each select=""*[local-name()='EmployeeDetails' and namespace-uri()='']"">
        <ns0:ContactInfo>
          <ns0:Email>
            <xsl:value-of select=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='Email' and namespace-uri()='']/text()"" />
          </ns0:Email>
          <ns0:BusinessPhone>
            <xsl:value-of select=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='BusinessPhone' and namespace-uri()='']/text()"" />
          </ns0:BusinessPhone>
          <xsl:if test=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='HomePhone' and namespace-uri()='']"">
            <ns0:HomePhone>
              <xsl:value-of select=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='HomePhone' and namespace-uri()='']/text()"" />
            </ns0:HomePhone>
          </xsl:if>
          <xsl:if test=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='MobilePhone' and namespace-uri()='']"">
            <ns0:MobilePhone>
              <xsl:value-of select=""*[local-name()='ContactInfo' and namespace-uri()='']/*[local-name()='MobilePhone' and namespace-uri()='']/text()"" />
            </ns0:MobilePhone>
          </xsl:if>
          <xsl:value-of select=""*[local-name()='ContactInfo' and namespace-uri()='']/text()"" />
        </ns0:ContactInfo>
      </xsl:for-each>
      <xsl:for-each select=""*[local-name()='EmployeeDetails' and namespace-uri()='']"">
        <ns0:RequestedSystems>
          <xsl:for-each select=""*[local-name()='RequestedSystems' and namespace-uri()='']/*[local-name()='System' and namespace-uri()='']"">
            <ns0:System>
              <ns0:ID>
                <xsl:value-of select=""*[local-name()='ID' and namespace-uri()='']/text()"" />
              </ns0:ID>
              <ns0:Operation>
                <xsl:value-of select=""*[local-name()='Operation' and namespace-uri()='']/text()"" />
              </ns0:Operation>
              <xsl:if test=""."">
                <xsl:value-of select=""./text()"" />
              </xsl:if>
            </ns0:System>
          </xsl:for-each>
          <xsl:value-of select=""*[local-name()='RequestedSystems' and namespace-uri()='']/text()"" />
        </ns0:RequestedSystems>
      </xsl:for-each>
    </ns0:EmployeeChangeRequest>
  </xsl:template>
</xsl:stylesheet>";
        
        /// <summary>
        /// No extension objects are passed to the transform, so the stylesheet uses only built-in
        /// XSLT and XPath.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />
";
        
        /// <summary>
        /// SourceSchemas returns its own literal of this name rather than this constant, and
        /// TargetSchemas does the same with the constant below.
        /// </summary>
        private const string _strSrcSchemasList0 = "MessageBroker.HRChange";
        
        private const string _strTrgSchemasList0 = "MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest";
        
        /// <summary>
        /// For example, source EmployeeDetails with FirstName Ann and no MiddleName produce an
        /// ns0:FirstName holding Ann and no ns0:MiddleName element. A source System with ID 3
        /// becomes one ns0:System with ID 3 and its Operation text. Each output container also
        /// receives the first direct text node of its source element, if there is one.
        /// </summary>
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// A new one-element array is built on each read, so callers cannot alter the list that the
        /// map reports.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"MessageBroker.HRChange";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Names the same type as the EmployeeChangeRequest SchemaReference attribute, using the
        /// nested-type form.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest";
                return _TrgSchemas;
            }
        }
    }
}
