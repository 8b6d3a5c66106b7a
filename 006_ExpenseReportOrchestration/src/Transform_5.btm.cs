/*
 * Turns a manager-approved authorizeReport into an UpdateTaskRequest for the accountant. Values
 * come from two kinds of functions. ScriptNS0 resolves to the DAO class named in
 * XsltArgumentListContent. userCSharp resolves to the C# method embedded in the stylesheet's
 * msxsl:script block. So Task Id depends on the data layer and Employee Id on configuration, while
 * Subject, Status and Description come from the input or fixed text. The engine reads the
 * stylesheet, argument list and schema names through the overridden properties.
 */
namespace ExpenseReportOrchestration {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Map from the report a manager approved to the accountant's task: AuthorizeReport uses it to
    /// build the TaskDetails part of AssignAccountantTaskRequestMessage.
    /// </summary>
    [SchemaReference("ExpenseReportOrchestration.authorizeReport", typeof(global::ExpenseReportOrchestration.authorizeReport))]
    [SchemaReference("ExpenseReportOrchestration.UpdateTask.Reference+UpdateTaskRequest", typeof(global::ExpenseReportOrchestration.UpdateTask.Reference.UpdateTaskRequest))]
    public sealed class Transform_5 : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// The report's task (the DAO's GetReportTaskID, through the map's extension object) passes to
        /// the accountant, whom appSetting AccountantID names.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var ScriptNS0 userCSharp"" version=""1.0"" xmlns:ScriptNS0=""http://schemas.microsoft.com/BizTalk/2003/ScriptNS0"" xmlns:userCSharp=""http://schemas.microsoft.com/BizTalk/2003/userCSharp"">
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"" />
  </xsl:template>
  <xsl:template match=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"">
    <ns0:UpdateTaskRequest xmlns:ns0=""http://EllaVio.com/TaskSystem/UpdateTaskService"">
      <ns0:Employee>
        <ns0:Id>
          <xsl:value-of select=""userCSharp:AccountantID()"" />
        </ns0:Id>
      </ns0:Employee>
      <ns0:Task>
        <ns0:Id>
          <xsl:value-of select=""ScriptNS0:GetReportTaskID(string(*[local-name()='ID' and namespace-uri()='']/text()))"" />
        </ns0:Id>
        <ns0:Subject>
          <xsl:value-of select=""concat('Expense report approved: ', string(*[local-name()='Title' and namespace-uri()='']/text()))"" />
        </ns0:Subject>
        <ns0:Status>NotStarted</ns0:Status>
        <ns0:Description>Please process this expense report</ns0:Description>
      </ns0:Task>
    </ns0:UpdateTaskRequest>
  </xsl:template>
  <msxsl:script language=""C#"" implements-prefix=""userCSharp""><![CDATA[
public string AccountantID()
{
   return System.Configuration.ConfigurationSettings.AppSettings[""AccountantID""];
}
]]></msxsl:script>
</xsl:stylesheet>";
        
        /// <summary>
        /// Only ScriptNS0 is listed: userCSharp is implemented by the script inside the stylesheet
        /// and needs no entry here.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects>
  <ExtensionObject Namespace=""http://schemas.microsoft.com/BizTalk/2003/ScriptNS0"" AssemblyName=""EllaVio.ExpenseReports.DAL"" ClassName=""EllaVio.ExpenseReports.DAL.DAO"" />
</ExtensionObjects>
";
        
        /// <summary>
        /// Also the source name in the first SchemaReference and the one SourceSchemas returns.
        /// </summary>
        private const string _strSrcSchemasList0 = "ExpenseReportOrchestration.authorizeReport";
        
        /// <summary>
        /// Nested type name: the + separates Reference from its nested UpdateTaskRequest class.
        /// </summary>
        private const string _strTrgSchemasList0 = "ExpenseReportOrchestration.UpdateTask.Reference+UpdateTaskRequest";
        
        /// <summary>
        /// Worked case: report 42 titled Trip gives Subject "Expense report approved: Trip", Status
        /// NotStarted and the fixed Description text. No input field but ID and Title is read.
        /// exclude-result-prefixes keeps the ScriptNS0 and userCSharp declarations out of the
        /// output.
        /// </summary>
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        /// <summary>
        /// Returned as is; the engine builds the ScriptNS0 binding from this text.
        /// </summary>
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// A fresh array per read, so changing it does not affect the map.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"ExpenseReportOrchestration.authorizeReport";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Same target name as the declined-report task map, so both maps produce the same request
        /// shape for different recipients.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"ExpenseReportOrchestration.UpdateTask.Reference+UpdateTaskRequest";
                return _TrgSchemas;
            }
        }
    }
}
