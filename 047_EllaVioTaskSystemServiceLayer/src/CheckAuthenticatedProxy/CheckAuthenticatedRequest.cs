/*
 * Request message for the remote authentication check, carrying the numeric user id and the token
 * to verify.
 */
using System.Xml.Serialization;
namespace EllaVio.TaskSystem.ServiceLayer.CheckAuthenticatedProxy {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://EllaVio.com/SecuritySystem/CheckAuthenticatedService")]
	public class CheckAuthenticatedRequest {
		
		public string AuthToken;
		
		public int UserID;
	}
}
