/*
 * Describes a one-way web service that takes a legacy system ID, in two forms: an ASMX client
 * proxy that serializes UpdatePossibleLegacyRolesRequest and posts it, and orchestration metadata
 * that lets an orchestration send the same document through a port. The Reference schema defines
 * one root element holding a single required int ID. The part wrapper binds the LegacySystem part
 * to that schema, and the message type registers the part in its constructor. The port type's
 * static constructor builds the OperationInfo once, with this message type as the request and no
 * response, and OperationsInformation exposes it under the operation name.
 */
namespace LegacyRoleTimer.UpdatePossibleLegacyRoles {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    /// <summary>
    /// Records the endpoint for the runtime; the constructor below assigns the same address as the
    /// default Url, so the two have to be changed together.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.WebServiceUrl("http://localhost:10003/UpdatePossibleLegacyRolesService.asmx")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpdatePossibleLegacyRolesServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService")]
    public class UpdatePossibleLegacyRolesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpdatePossibleLegacyRolesService() {
            // Only a default; callers can set Url after construction to target another host.
            this.Url = "http://localhost:10003/UpdatePossibleLegacyRolesService.asmx";
        }

        /// <summary>
        /// OneWay means the call does not wait for a response message. Wrapped parameter style puts
        /// the argument inside an element named after the operation in RequestNamespace, and
        /// Literal use serializes it as plain XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService/UpdatePossibleLegacy" +
            "Roles", RequestNamespace="http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePossibleLegacyRoles(UpdatePossibleLegacyRolesRequest LegacySystem) {
            // The operation name must equal this method's name, and the array holds the arguments
            // in parameter order; nothing is returned because the operation is one-way.
            this.Invoke("UpdatePossibleLegacyRoles", new object[] {
                        LegacySystem});
        }

        public System.IAsyncResult BeginUpdatePossibleLegacyRoles(UpdatePossibleLegacyRolesRequest LegacySystem, System.AsyncCallback callback, object asyncState) {
            // Starts the same call asynchronously; the callback and state go back to the caller
            // through the returned IAsyncResult.
            return this.BeginInvoke("UpdatePossibleLegacyRoles", new object[] {
                        LegacySystem}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginUpdatePossibleLegacyRoles; any error raised by
        /// the call surfaces here.
        /// </summary>
        public void EndUpdatePossibleLegacyRoles(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService")]
    public class UpdatePossibleLegacyRolesRequest {
        /// <summary>
        /// Marked as distinguished so an orchestration can read or write ID as a field; as an int
        /// it is 0 when never set.
        /// </summary>
        [Microsoft.XLANGs.BaseTypes.DistinguishedFieldAttribute()]
        public int ID;
    }
}
namespace LegacyRoleTimer.UpdatePossibleLegacyRoles {
    using Microsoft.XLANGs.BaseTypes;

	[SchemaType(SchemaTypeEnum.Document)]
	[Schema(@"http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService",@"UpdatePossibleLegacyRolesRequest")]
	[SchemaRoots(new string[] {@"UpdatePossibleLegacyRolesRequest"})]
	[System.SerializableAttribute()]
	public sealed class Reference : Microsoft.XLANGs.BaseTypes.SchemaBase {

		[System.NonSerializedAttribute()]
		private static object _rawSchema;

		[System.NonSerializedAttribute()]
		private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:tns=""http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" elementFormDefault=""qualified"" targetNamespace=""http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""UpdatePossibleLegacyRolesRequest"" nillable=""true"" type=""tns:UpdatePossibleLegacyRolesRequest"" />
  <xs:complexType name=""UpdatePossibleLegacyRolesRequest"">
    <xs:sequence>
      <xs:element minOccurs=""1"" maxOccurs=""1"" name=""ID"" type=""xs:int"" />
    </xs:sequence>
  </xs:complexType>
</xs:schema>";
		
		public Reference() {
		}

		public override string XmlContent {
			get {
				return _strSchema;
			}
		}
		
		public override string[] RootNodes {
			get {
				string[] _RootElements = new string [1];
				_RootElements[0] = "UpdatePossibleLegacyRolesRequest";
				// The single root name must agree with the SchemaRoots attribute on this class.
				return _RootElements;
			}
		}
		
		protected override object RawSchema {
			get {
				return _rawSchema;
			}
			set {
				_rawSchema = value;
			}
		}
	}
}
namespace LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_ {
    using Microsoft.XLANGs.BaseTypes;
	using System;
    using System.Collections;

	/// <summary>
	/// The part name LegacySystem matches the proxy method's parameter name, and the part type is
	/// the wrapper bound to Reference; __CreatePartWrappers must use the same name and index.
	/// </summary>
	[Microsoft.XLANGs.BaseTypes.MessageTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSMessageInfo.eFirstKind, @"LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService.UpdatePossibleLegacyRoles", new System.Type[] {typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.Reference)}, new string[] {@"LegacySystem"}, new System.Type[] {typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.__LegacyRoleTimer_UpdatePossibleLegacyRoles_Reference__)}, 0, @"http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService#UpdatePossibleLegacyRolesRequest")]
	[System.SerializableAttribute()]
	public sealed class UpdatePossibleLegacyRoles_oneway : Microsoft.BizTalk.XLANGs.BTXEngine.BTXMessage {
			
		public LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.__LegacyRoleTimer_UpdatePossibleLegacyRoles_Reference__ LegacySystem;
			
		private void __CreatePartWrappers() {
				LegacySystem = new LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.__LegacyRoleTimer_UpdatePossibleLegacyRoles_Reference__(this, @"LegacySystem", 0);
				this.AddPart(@"LegacySystem", 0, LegacySystem);
			}
			
		public UpdatePossibleLegacyRoles_oneway(string msgName, Microsoft.XLANGs.Core.Context ctx) : 
				base(msgName, ctx) {
				// Registers the part right after base construction, so the message is never
				// without it.
				__CreatePartWrappers();
			}
		}
	
	[System.SerializableAttribute()]
	[Microsoft.XLANGs.BaseTypes.WSDLProxyName(typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService))]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, "")]
	[Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("UpdatePossibleLegacyRoles", new System.Type[] {typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway)}, new string[] {})]
	public sealed class UpdatePossibleLegacyRolesService : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
		public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access;
		
		public static Microsoft.XLANGs.Core.OperationInfo UpdatePossibleLegacyRoles;
		
		static UpdatePossibleLegacyRolesService() {
			
			__access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
			
			System.Type[] soapMessageTypesUpdatePossibleLegacyRoles_0 = new System.Type[0];
			// Declares a one-way flow, so the response type is null; the request type is the
			// _oneway message above and an empty type list is passed for SOAP message types.
			UpdatePossibleLegacyRoles = new Microsoft.XLANGs.Core.OperationInfo
				("UpdatePossibleLegacyRoles", System.Web.Services.Description.OperationFlow.OneWay, 
				typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRolesService), 
				typeof(LegacyRoleTimer.UpdatePossibleLegacyRoles.UpdatePossibleLegacyRolesService_.UpdatePossibleLegacyRoles_oneway), 
				null, soapMessageTypesUpdatePossibleLegacyRoles_0, 
				new string[0]);
		}
		
		public UpdatePossibleLegacyRolesService(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
				base(portInfo, s) {
		}
		
		// Copy constructor used by Clone, which builds a new port from an existing one.
		public UpdatePossibleLegacyRolesService(UpdatePossibleLegacyRolesService p) : 
				base(p) {
		}
		
        public override Microsoft.XLANGs.Core.PortBase Clone() {
			UpdatePossibleLegacyRolesService _value = new UpdatePossibleLegacyRolesService(this);
			return _value;
		}
		
		public static System.Collections.Hashtable OperationsInformation {
			get {
				// A new table is built on each call, holding one entry keyed by the operation
				// name.
				System.Collections.Hashtable _value = new System.Collections.Hashtable();
				_value["UpdatePossibleLegacyRoles"] = UpdatePossibleLegacyRoles;
				return _value;
			}
		}
	}
	
	[BPELExportable(true)]
	[Microsoft.XLANGs.BaseTypes.TargetXmlNamespaceAttribute("http://EllaVio.com/SecuritySystem/UpdatePossibleLegacyRolesService")]
	public sealed class _MODULE_PROXY_
	{
		public _MODULE_PROXY_ ()
		{
		}
	}
	
	[System.SerializableAttribute()]
	public sealed class __LegacyRoleTimer_UpdatePossibleLegacyRoles_Reference__ : Microsoft.XLANGs.Core.XSDPart {
		
		/// <summary>
		/// One schema instance shared by all wrappers of this part type, returned by PartSchema.
		/// </summary>
		private static Reference _schema = new Reference();
		
		public __LegacyRoleTimer_UpdatePossibleLegacyRoles_Reference__(Microsoft.XLANGs.Core.XMessage msg, string name, int index) : 
				base(msg, name, index) {
		}
		
		public static Microsoft.XLANGs.BaseTypes.SchemaBase PartSchema {
			get {
				return _schema;
			}
		}
	}
}
