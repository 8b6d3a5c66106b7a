/*
 * Client proxy for a remote SOAP service that checks whether a user id and auth token are
 * authenticated. The constructor picks the endpoint URL from configuration. The check can be made
 * synchronously or split into Begin and End halves, and each form goes through the
 * SoapHttpClientProtocol invoke machinery under the operation name CheckAuthenticated. The answer
 * comes back as a Success or Failure value.
 */
namespace EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy {
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web.Services;

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		public CheckAuthenticatedService() {
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy.CheckAuthenticatedService"];
			// When the app setting is absent, the proxy falls back to a fixed local endpoint, so
			// deployment configuration decides which security service is called.
			if ((urlSetting != null)) {
				this.Url = (urlSetting + "");
			}
			else {
				this.Url = "http://localhost:10003/CheckAuthenticatedService.asmx";
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://EllaVio.com/SecuritySystem/CheckAuthenticatedService/CheckAuthenticated", RequestNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", ResponseNamespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("AuthenticationDetails")]
		public CheckAuthenticatedResponse CheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo) {
			// Invoke serializes the request as the single wrapped argument and returns the decoded
			// response body as element 0 of the result array.
			object[] results = this.Invoke("CheckAuthenticated", new object[] {
						AuthenticationInfo});
			return ((CheckAuthenticatedResponse)(results[0]));
		}
		
		/// <summary>
		/// Starts the same call asynchronously; the returned IAsyncResult must be handed to
		/// EndCheckAuthenticated to obtain the response.
		/// </summary>
		public System.IAsyncResult BeginCheckAuthenticated(CheckAuthenticatedRequest AuthenticationInfo, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckAuthenticated", new object[] {
						AuthenticationInfo}, callback, asyncState);
		}
		
		public CheckAuthenticatedResponse EndCheckAuthenticated(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((CheckAuthenticatedResponse)(results[0]));
		}
	}

	/// <summary>
	/// Values are serialized by member name, so the remote service must send exactly Success or
	/// Failure for the response to deserialize.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public enum CheckAuthenticatedResponseAuthenticationDetails {
		Success,
		Failure,
	}
}
