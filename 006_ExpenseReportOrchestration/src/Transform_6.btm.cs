/*
 * Turns a manager-approved authorizeReport into an Email document holding the report's ID and
 * Title and an empty Message. Unlike the declined-report email map, it writes no Reason element
 * whatever the input holds, and it uses no scripts or extension objects. The engine reads the
 * stylesheet and schema names through the overridden properties.
 */
namespace ExpenseReportOrchestration {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Map from the report a manager approved to the email for the accountant: AuthorizeReport
    /// uses it to build AccountantEmailMessage.
    /// </summary>
    [SchemaReference("ExpenseReportOrchestration.authorizeReport", typeof(global::ExpenseReportOrchestration.authorizeReport))]
    [SchemaReference("ExpenseReportOrchestration.Email", typeof(global::ExpenseReportOrchestration.Email))]
    public sealed class Transform_6 : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// Message is written empty on purpose: the orchestration sets the body text through the
        /// distinguished field afterwards, and that needs the element to exist.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0"">
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"" />
  </xsl:template>
  <xsl:template match=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"">
    <ns0:Email xmlns:ns0=""http://ExpenseReportOrchestration.Email"">
      <ReportID>
        <xsl:value-of select=""*[local-name()='ID' and namespace-uri()='']/text()"" />
      </ReportID>
      <Title>
        <xsl:value-of select=""*[local-name()='Title' and namespace-uri()='']/text()"" />
      </Title>
      <Message />
    </ns0:Email>
  </xsl:template>
</xsl:stylesheet>";
        
        /// <summary>
        /// No extension prefixes are declared in the stylesheet, so the list is empty.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />
";
        
        /// <summary>
        /// Same source name as the first SchemaReference and the SourceSchemas literal.
        /// </summary>
        private const string _strSrcSchemasList0 = "ExpenseReportOrchestration.authorizeReport";
        
        /// <summary>
        /// Same target as the declined-report email map and the second SchemaReference.
        /// </summary>
        private const string _strTrgSchemasList0 = "ExpenseReportOrchestration.Email";
        
        /// <summary>
        /// Worked case: report 42 titled Trip gives ReportID 42, Title Trip and an empty Message
        /// element; DeclinationReason is ignored even if present.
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
        /// Built anew on each read as a single-entry array holding the source name.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"ExpenseReportOrchestration.authorizeReport";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Also a fresh single-entry array per read, holding the Email schema name.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"ExpenseReportOrchestration.Email";
                return _TrgSchemas;
            }
        }
    }
}
