/*
 * Converts an HRChange document into an EmployeeChangeRequest. The XSLT matches only the HRChange
 * root in its own namespace and copies each field under the unqualified EmployeeDetails child into
 * the same-named element of the target namespace in a fixed order: identity and personal fields,
 * then Address, ContactInfo and the RequestedSystems list. The class runs no code of its own; it
 * only hands this stylesheet, an empty extension list and the source and target schema names to
 * TransformBase.
 */
namespace MessageBroker {
    
    
    /// <summary>
    /// Map from an HR change record to the security system's EmployeeChangeRequest. The source
    /// namespace uses "Ellavio" and the target uses "EllaVio"; both must stay exactly as written.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest", typeof(MessageBroker.EmployeeChange.Reference.EmployeeChangeRequest))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"MessageBroker.HRChange", typeof(MessageBroker.HRChange))]
    public sealed class Transform_1 : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// ID, Operation, FirstName, LastName, SSN and DateOfBirth are always written, and they are
        /// empty if the source lacks them. MiddleName, HomePhone and MobilePhone are written only
        /// when the source element exists, so an absent middle name yields no element but an empty
        /// one yields an empty element. Each value-of copies only the first matching text node.
        /// </summary>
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
        /// Empty extension list: the stylesheet uses only standard XPath and XSLT, with no script
        /// or external objects.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />\n";

        private const string _strSrcSchemasList0 = "MessageBroker.HRChange";

        /// <summary>
        /// The plus sign is the runtime form of a nested type name, so EmployeeChangeRequest is a
        /// type declared inside Reference.
        /// </summary>
        private const string _strTrgSchemasList0 = "MessageBroker.EmployeeChange.Reference+EmployeeChangeRequest";

        /// <summary>
        /// Address, ContactInfo and RequestedSystems are each wrapped in a for-each over
        /// EmployeeDetails, so one EmployeeDetails gives one of each, two give two, and none gives
        /// none, while the plain fields still emit empty elements. Each source System becomes a
        /// System with its ID and Operation. The trailing value-of steps append any text lying
        /// directly inside Address, ContactInfo, RequestedSystems or System after their child
        /// elements.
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
        /// Both arrays are rebuilt on each read and hold one name each, matching the
        /// SchemaReferenceAttribute entries on the class.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string [1];
                _SrcSchemas[0] = _strSrcSchemasList0;
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string [1];
                _TrgSchemas[0] = _strTrgSchemasList0;
                return _TrgSchemas;
            }
        }
    }
}
