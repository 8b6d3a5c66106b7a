/*
 * Maps a Subscribe message to a SubscribeResponse. The embedded XSLT matches the Subscribe root,
 * joins the text of its EmployeeChangeURL and RolesChangeURL children through an inline C#
 * StringConcat function, and writes the result as the single Status element. The properties hand
 * the stylesheet, an empty extension-object list and the one source and one target schema name to
 * TransformBase.
 */
namespace MessageBroker {
    
    
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"MessageBroker.Subscription", typeof(MessageBroker.Subscription))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"MessageBroker.SubscriptionResponse", typeof(MessageBroker.SubscriptionResponse))]
    public sealed class SubscribeTransform : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// Example: EmployeeChangeURL "x" and RolesChangeURL "y" give Status "xy" with no
        /// separator; if either child is missing, string() of the empty node-set is an empty
        /// string, so the other value is written alone, and a document whose root is not Subscribe
        /// in the expected namespace produces no SubscribeResponse at all.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?> 
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var userCSharp"" version=""1.0"" xmlns:userCSharp=""http://schemas.microsoft.com/BizTalk/2003/userCSharp""> 
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" /> 
  <xsl:template match=""/""> 
    <xsl:apply-templates select=""/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']"" /> 
  </xsl:template> 
  <xsl:template match=""/*[local-name()='Subscribe' and namespace-uri()='http://MessageBroker.Subscription']""> 
    <ns0:SubscribeResponse xmlns:ns0=""http://MessageBroker.SubscriptionResponse""> 
      <xsl:variable name=""var:v1"" select=""userCSharp:StringConcat(string(*[local-name()='EmployeeChangeURL' and namespace-uri()='']/text()),string(*[local-name()='RolesChangeURL' and namespace-uri()='']/text()))"" /> 
      <Status> 
        <xsl:value-of select=""$var:v1"" /> 
      </Status> 
    </ns0:SubscribeResponse> 
  </xsl:template> 
  <msxsl:script language=""C#"" implements-prefix=""userCSharp""><![CDATA[
public string StringConcat(string param0, string param1)
{
   return param0 + param1;
}



]]></msxsl:script> 
</xsl:stylesheet>";

        /// <summary>
        /// No extension objects are passed, because StringConcat comes from the msxsl:script block
        /// inside the stylesheet rather than from an argument list.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />\n";

        private const string _strSrcSchemasList0 = "MessageBroker.Subscription";

        private const string _strTrgSchemasList0 = "MessageBroker.SubscriptionResponse";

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
        /// These names match the SchemaReferenceAttribute entries on the class and identify the
        /// schema the map reads from and, below, the one it writes to.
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
