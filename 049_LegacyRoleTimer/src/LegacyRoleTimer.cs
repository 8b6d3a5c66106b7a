/*
 * Defines the orchestration message type for the startRolesTimerRequest document and a map that
 * turns that document into the request for the legacy-roles update service. The part wrapper ties
 * the message's one part to a schema instance shared across the class. The message type creates
 * that part in its constructor, so the part is registered before any code assigns or reads it.
 * Transform_2 supplies the XSLT and names its source and target schemas, producing an
 * UpdatePossibleLegacyRolesRequest whose ID is copied from the source SystemID element.
 */
namespace LegacyRoleTimer {
	[System.SerializableAttribute()]
	public sealed class __LegacyRoleTimer_startRolesTimer__ : Microsoft.XLANGs.Core.XSDPart {
		
		/// <summary>
		/// Created once when the class is first used; every wrapper instance reports this same
		/// object through PartSchema.
		/// </summary>
		private static LegacyRoleTimer.startRolesTimer _schema = new LegacyRoleTimer.startRolesTimer();
		
		public __LegacyRoleTimer_startRolesTimer__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
				base(msg, name, index) {
		}
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
			get {
				return _schema;
			}
		}
	}
	
	/// <summary>This class represents a message of LegacyRoleTimer.startRolesTimer schema "http://LegacyRoleTimer.startRolesTimer#startRolesTimerRequest".</summary>
	[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eThirdKind, @"LegacyRoleTimer.startRolesTimer", new System.Type[] {typeof(LegacyRoleTimer.startRolesTimer)}, new string[] {@"part"}, new System.Type[] {typeof(LegacyRoleTimer.__LegacyRoleTimer_startRolesTimer__)}, 0, @"http://LegacyRoleTimer.startRolesTimer#startRolesTimerRequest")]
	[System.SerializableAttribute()]
	public sealed class __messagetype_LegacyRoleTimer_startRolesTimer : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
			
		// The message's one part; it is assigned in __CreatePartWrappers, not at declaration.
		public LegacyRoleTimer.__LegacyRoleTimer_startRolesTimer__ part;
			
		private void __CreatePartWrappers() {
				// The name "part" and index 0 must match the part-name array and wrapper type
				// given in the MessageTypeAttribute above.
				part = new LegacyRoleTimer.__LegacyRoleTimer_startRolesTimer__(this, @"part", 0);
				this.AddPart(@"part", 0, part);
			}
			
		public __messagetype_LegacyRoleTimer_startRolesTimer(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
				base(msgName, ctx) {
				// Runs after the base constructor, so every instance has its part registered
				// before the orchestration touches it.
				__CreatePartWrappers();
			}
		}
	
	[Microsoft.XLANGs.BaseTypes.BPELExportable(false)]
	public sealed class _MODULE_PROXY_
	{
		public _MODULE_PROXY_ ()
		{
		}
	}
}
namespace LegacyRoleTimer {
	[Microsoft.XLANGs.BaseTypes.SchemaReference(@"LegacyRoleTimer.startRolesTimer",typeof(LegacyRoleTimer.startRolesTimer))]
	[Microsoft.XLANGs.BaseTypes.SchemaReference(@"LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference",typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference))]
	public sealed class Transform_2 : Microsoft.XLANGs.BaseTypes.TransformBase {
		
		/// <summary>
		/// The root template only processes a startRolesTimerRequest element in its own namespace,
		/// so any other root gives empty output; SystemID is matched with an empty namespace,
		/// meaning an unqualified child. For example, a SystemID holding 42 produces an ID element
		/// holding 42.
		/// </summary>
		private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?> 
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0""> 
  <xsl:output omit-xml-declaration=""yes"" version=""1.0"" method=""xml"" /> 
  <xsl:template match=""/""> 
    <xsl:apply-templates select=""/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']"" /> 
  </xsl:template> 
  <xsl:template match=""/*[local-name()='startRolesTimerRequest' and namespace-uri()='http://LegacyRoleTimer.startRolesTimer']""> 
    <ns0:UpdatePossibleLegacyRolesRequest xmlns:ns0=""http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService""> 
      <ns0:ID> 
        <xsl:value-of select=""*[local-name()='SystemID' and namespace-uri()='']/text()"" /> 
      </ns0:ID> 
    </ns0:UpdatePossibleLegacyRolesRequest> 
  </xsl:template> 
</xsl:stylesheet>";
		
		/// <summary>
		/// No extension objects are declared, so the stylesheet calls no .NET helper code.
		/// </summary>
		private const string _strArgList = @"<ExtensionObjects />
";

		private const string _strSrcSchemasList0 = @"LegacyRoleTimer.startRolesTimer";

		private const string _strTrgSchemasList0 = @"LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference";
		
		public Transform_2() {
		}
		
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
				// A new array is built on each call, so a caller changing it cannot alter what
				// later callers see.
				string[] _SrcSchemas = new string [1];
				_SrcSchemas[0] = @"LegacyRoleTimer.startRolesTimer";
				return _SrcSchemas;
			}
		}
		
		public override string[] TargetSchemas {
			get {
				string[] _TrgSchemas = new string [1];
				_TrgSchemas[0] = @"LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference";
				return _TrgSchemas;
			}
		}
	}
}
