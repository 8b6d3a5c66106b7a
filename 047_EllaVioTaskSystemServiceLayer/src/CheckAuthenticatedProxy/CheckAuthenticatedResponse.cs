/*
 * Response message for the remote authentication check; its single field tells whether the check
 * reported Success or Failure.
 */
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedResponse {
		
		public CheckAuthenticatedResponseAuthenticationDetails AuthenticationDetails;
	}
}
