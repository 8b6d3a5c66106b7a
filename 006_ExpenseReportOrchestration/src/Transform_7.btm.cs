namespace ExpenseReportOrchestration {
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// Map from the report an accountant approved to the payroll system's check request:
    /// AuthorizeReport uses it to build the CheckDetails part of PayrollCutCheckRequestMessage,
    /// which WSHelper.CutCheck reads (Payee/ID, Report/ID, Amount, CheckCutServiceAccessPoint).
    /// </summary>
    [SchemaReference("ExpenseReportOrchestration.authorizeReport", typeof(global::ExpenseReportOrchestration.authorizeReport))]
    [SchemaReference("ExpenseReportOrchestration.CutCheck.Reference+CutCheckRequest", typeof(global::ExpenseReportOrchestration.CutCheck.Reference.CutCheckRequest))]
    public sealed class Transform_7 : global::Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// The payee is the report's owner. Amount is the report's total, which the DAO's GetReportTotal
        /// gives through the map's extension object. CheckCutServiceAccessPoint is the address the payroll system calls back
        /// when the check is cut, built as WSHelper.GetCheckCutURL builds it (this host, appSetting
        /// ExpenseReportPort); Address is left out, as WSHelper looks it up.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var userCSharp ScriptNS0"" version=""1.0"" xmlns:userCSharp=""http://schemas.microsoft.com/BizTalk/2003/userCSharp"" xmlns:ScriptNS0=""http://schemas.microsoft.com/BizTalk/2003/ScriptNS0"">
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"" />
  </xsl:template>
  <xsl:template match=""/*[local-name()='authorizeReport' and namespace-uri()='http://EllaVio.HRSystem']"">
    <ns0:CutCheckRequest xmlns:ns0=""http://EllaVio.com/PayrollSystem/CutCheckService"">
      <ns0:Payee>
        <ns0:ID>
          <xsl:value-of select=""*[local-name()='EmployeeID' and namespace-uri()='']/text()"" />
        </ns0:ID>
      </ns0:Payee>
      <ns0:Report>
        <ns0:ID>
          <xsl:value-of select=""*[local-name()='ID' and namespace-uri()='']/text()"" />
        </ns0:ID>
      </ns0:Report>
      <ns0:Amount>
        <xsl:value-of select=""ScriptNS0:GetReportTotal(string(*[local-name()='ID' and namespace-uri()='']/text()))"" />
      </ns0:Amount>
      <xsl:variable name=""var:v1"" select=""userCSharp:CheckCutServiceAccessPoint()"" />
      <ns0:CheckCutServiceAccessPoint>
        <xsl:value-of select=""$var:v1"" />
      </ns0:CheckCutServiceAccessPoint>
    </ns0:CutCheckRequest>
  </xsl:template>
  <msxsl:script language=""C#"" implements-prefix=""userCSharp""><![CDATA[
public string CheckCutServiceAccessPoint()
{
   return string.Format(""http://{0}:{1}/ExpenseReportOrchestration_CheckCut_WSCutCheckPort.asmx"",
      System.Net.Dns.GetHostName(),
      System.Configuration.ConfigurationSettings.AppSettings[""ExpenseReportPort""]);
}
]]></msxsl:script>
</xsl:stylesheet>";
        
        private const string _strArgList = @"<ExtensionObjects>
  <ExtensionObject Namespace=""http://schemas.microsoft.com/BizTalk/2003/ScriptNS0"" AssemblyName=""EllaVio.ExpenseReports.DAL"" ClassName=""EllaVio.ExpenseReports.DAL.DAO"" />
</ExtensionObjects>
";
        
        private const string _strSrcSchemasList0 = "ExpenseReportOrchestration.authorizeReport";
        
        private const string _strTrgSchemasList0 = "ExpenseReportOrchestration.CutCheck.Reference+CutCheckRequest";
        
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
        
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"ExpenseReportOrchestration.authorizeReport";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"ExpenseReportOrchestration.CutCheck.Reference+CutCheckRequest";
                return _TrgSchemas;
            }
        }
    }
}
