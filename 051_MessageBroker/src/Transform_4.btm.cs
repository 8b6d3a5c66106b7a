/*
 * Maps the RolesDetails section of an HRChange document to a RoleChangeRequest through an XSLT
 * stylesheet stored as a constant. The stylesheet copies the employee ID, then nests systems and
 * their roles in source order. The overridden properties give BizTalk the stylesheet, an empty
 * extension-object list, and the single source and target schema names that the SchemaReference
 * attributes declare.
 */
namespace MessageBroker {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaReference("MessageBroker.RoleChange.Reference+RoleChangeRequest", typeof(global::MessageBroker.RoleChange.Reference.RoleChangeRequest))]
    [SchemaReference("MessageBroker.HRChange", typeof(global::MessageBroker.HRChange))]
    public sealed class Transform_4 : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// EmployeeID is always written, and is empty when RolesDetails or its EmployeeID is
        /// absent. Systems is written once per RolesDetails element and is omitted if there is
        /// none. Example: one source System with ID 7 and two Role entries yields one ns0:System
        /// with ID 7 and an ns0:SystemRoles holding two ns0:Role elements, each with its ID and
        /// Operation. Each test on the current node is always true, so the first direct text node
        /// of a System or Role is copied as well.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0"">
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']"" />
  </xsl:template>
  <xsl:template match=""/*[local-name()='HRChange' and namespace-uri()='http://Ellavio.com/SecuritySystem']"">
    <ns0:RoleChangeRequest xmlns:ns0=""http://EllaVio.com/SecuritySystem/RoleChangeService"">
      <ns0:EmployeeID>
        <xsl:value-of select=""*[local-name()='RolesDetails' and namespace-uri()='']/*[local-name()='EmployeeID' and namespace-uri()='']/text()"" />
      </ns0:EmployeeID>
      <xsl:for-each select=""*[local-name()='RolesDetails' and namespace-uri()='']"">
        <ns0:Systems>
          <xsl:for-each select=""*[local-name()='Systems' and namespace-uri()='']/*[local-name()='System' and namespace-uri()='']"">
            <ns0:System>
              <ns0:ID>
                <xsl:value-of select=""*[local-name()='ID' and namespace-uri()='']/text()"" />
              </ns0:ID>
              <ns0:SystemRoles>
                <xsl:for-each select=""*[local-name()='SystemRoles' and namespace-uri()='']/*[local-name()='Role' and namespace-uri()='']"">
                  <ns0:Role>
                    <ns0:ID>
                      <xsl:value-of select=""*[local-name()='ID' and namespace-uri()='']/text()"" />
                    </ns0:ID>
                    <ns0:Operation>
                      <xsl:value-of select=""*[local-name()='Operation' and namespace-uri()='']/text()"" />
                    </ns0:Operation>
                    <xsl:if test=""."">
                      <xsl:value-of select=""./text()"" />
                    </xsl:if>
                  </ns0:Role>
                </xsl:for-each>
                <xsl:value-of select=""*[local-name()='SystemRoles' and namespace-uri()='']/text()"" />
              </ns0:SystemRoles>
              <xsl:if test=""."">
                <xsl:value-of select=""./text()"" />
              </xsl:if>
            </ns0:System>
          </xsl:for-each>
          <xsl:value-of select=""*[local-name()='Systems' and namespace-uri()='']/text()"" />
        </ns0:Systems>
      </xsl:for-each>
    </ns0:RoleChangeRequest>
  </xsl:template>
</xsl:stylesheet>";
        
        /// <summary>
        /// Empty list: no extension objects or parameters reach the stylesheet.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />
";
        
        private const string _strSrcSchemasList0 = "MessageBroker.HRChange";
        
        private const string _strTrgSchemasList0 = "MessageBroker.RoleChange.Reference+RoleChangeRequest";
        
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
        /// A new array is built on each read; it holds the same name as the HRChange
        /// SchemaReference.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"MessageBroker.HRChange";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Uses the nested-type form Reference+RoleChangeRequest, matching the first
        /// SchemaReference attribute.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"MessageBroker.RoleChange.Reference+RoleChangeRequest";
                return _TrgSchemas;
            }
        }
    }
}
