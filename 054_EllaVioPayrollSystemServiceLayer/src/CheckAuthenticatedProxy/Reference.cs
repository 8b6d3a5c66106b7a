/*
 * Client-side SOAP proxy for the Security System's CheckAuthenticated operation, which
 * PayrollSystemTokenManager calls with a caller's user id and token. The service class picks its
 * endpoint once, in its constructor. CheckAuthenticated then sends a CheckAuthenticatedRequest as
 * a wrapped literal document and reads back a CheckAuthenticatedResponse whose
 * AuthenticationDetails is either Success or Failure.
 */
namespace EllaVio.PayrollSystem.ServiceLayer.CheckAuthenticatedProxy {
	using System.Xml.Serialization;

	[System.Web.Services.WebServiceBindingAttribute(Name="CheckAuthenticatedServiceSoap", Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedService : System.Web.Services.Protocols.SoapHttpClientProtocol {

		public CheckAuthenticatedService() {
			// AppSettings yields null when the key is absent, which selects the built-in local
			// address below; any configured value takes precedence.
			string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["EllaVio.PayrollSystem.ServiceLayer.CheckAuthenticatedProxy.CheckAuthenticatedService"];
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
			// Invoke sends the request synchronously and returns the deserialised results as an
			// array; the operation has a single return value, so it sits at index 0.
			object[] results = this.Invoke("CheckAuthenticated", new object[] {
						AuthenticationInfo});
			return ((CheckAuthenticatedResponse)(results[0]));
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedRequest {
		public string AuthToken;
		/// <summary>
		/// Sent as the caller's numeric id; the token manager fills it with int.Parse of the
		/// UsernameToken's user name.
		/// </summary>
		public int UserID;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedResponse {
		public CheckAuthenticatedResponseAuthenticationDetails AuthenticationDetails;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public enum CheckAuthenticatedResponseAuthenticationDetails {
		Success,
		Failure,
	}
}
