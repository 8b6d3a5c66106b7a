/*
 * Builds a SubscribeResponse from a Subscribe document using an XSLT map with an embedded C#
 * script function. The only output field, Status, is the text of EmployeeChangeURL followed
 * directly by the text of RolesChangeURL, with no separator. The class exposes the stylesheet and
 * the schema names to BizTalk through its overrides and keeps no state.
 */
namespace MessageBroker {
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaReference("MessageBroker.SubscriptionResponse", typeof(global::MessageBroker.SubscriptionResponse))]
    [SchemaReference("MessageBroker.Subscription", typeof(global::MessageBroker.Subscription))]
    public sealed class UnsubscribeTransform : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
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
        /// No extension objects are passed; StringConcat comes from the msxsl:script block inside
        /// the stylesheet instead.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />
";
        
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
        /// The source is the Subscription schema and the target is the SubscriptionResponse schema,
        /// each returned as a one-element array built on every read.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"MessageBroker.Subscription";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"MessageBroker.SubscriptionResponse";
                return _TrgSchemas;
            }
        }
    }
}
