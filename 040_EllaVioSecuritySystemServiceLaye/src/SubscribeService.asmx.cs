/*
 * Registers a legacy adaptor as a subscriber and returns the identifier the business layer assigns
 * to it. DisassembleRequest checks the request and builds a LocalSystem from the system's name and
 * description plus three access point values. SystemLogic.Subscribe takes that LocalSystem and
 * returns an int, which AssembleResponse wraps. Errors are logged through Global and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
    /// <summary>
    /// Subscribes a legacy adaptor so that it receives notification of HR change events.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/SubscribeService")]
	public class SubscribeService : System.Web.Services.WebService
	{
        [WebMethod(EnableSession = false, Description = "Subscribes a legacy adaptor so that it receives notification of HR change events.")]
        [return: XmlElement("SubscriptionInfo")]
        public SubscribeResponse Subscribe([XmlElement("Subscription")]SubscribeRequest request)
        {
            try
            {
                Global.LogTrace("SubscribeService.Subscribe");

                // The token check runs before the request is checked, so a message without a token
                // fails with that error even when the request is null.
                Global.GetWseUserNameToken();

                LocalSystem localSystem = DisassembleRequest(request);

                int localSystemId = SystemLogic.Instance.Subscribe(localSystem);

                return AssembleResponse(localSystemId);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw;
            }
        }

        private static LocalSystem DisassembleRequest(SubscribeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Both the AccessPoints and System elements are required, because fields from each are
            // read below; a null in either raises the same ArgumentException.
            if (request.AccessPoints == null || request.System == null)
            {
                throw new ArgumentException("Invalid subscribe request");
            }

            LocalSystem localSystem = new LocalSystem(
                request.System.Name,
                request.System.Description,
                request.AccessPoints.GetPossibleRoles,
                request.AccessPoints.UpdateEmployee,
                request.AccessPoints.UpdateEmployeeRoles);

            return localSystem;
        }

        /// <summary>
        /// The response carries only the Id returned for the subscribed system.
        /// </summary>
        private static SubscribeResponse AssembleResponse(int systemId)
        {
            SubscribeResponse response = new SubscribeResponse();

            response.System = new SubscribeResponseSystem();
            response.System.Id = systemId;

            return response;
        }
	}
}
