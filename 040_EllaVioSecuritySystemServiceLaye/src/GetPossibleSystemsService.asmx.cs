/*
 * Lists every system known to the security system and takes no request parameters. After the
 * security token check, SystemLogic.GetPossibleSystems supplies a Systems model. AssembleResponse
 * then copies each system's ID, Name and Description into the response. Errors are logged through
 * Global and rethrown.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using EllaVio.SecuritySystem.BusinessLayer;
using EllaVio.SecuritySystem.ModelLayer.ServicesModelLayer;
using EllaVio.SecuritySystem.ServiceLayer.DataTransferObjects;

namespace EllaVio.SecuritySystem.ServiceLayer
{
	/// <summary>
	/// This web service retrieves all systems subscribed to the system.
	/// </summary>
	[WebService(Namespace="http://EllaVio.com/SecuritySystem/GetPossibleSystemsService")]
	public class GetPossibleSystemsService : System.Web.Services.WebService
	{
        [WebMethod(EnableSession = false, Description = "Returns all systems subscribed to the security system.")]
        [SoapDocumentMethod(ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("PossibleSystemsDetail")]
        public GetPossibleSystemsResponse GetPossibleSystems()
        {
            try
            {
                Global.LogTrace("GetPossibleSystemsService.GetPossibleSystems");

                // Must succeed before any data is read: it throws when the message has no security
                // token, and its return value is unused.
                Global.GetWseUserNameToken();

                Systems systems = SystemLogic.Instance.GetPossibleSystems();

                return AssembleResponse(systems);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw e;
            }
        }

        private static GetPossibleSystemsResponse AssembleResponse(Systems systems)
        {
            GetPossibleSystemsResponse response = new GetPossibleSystemsResponse();

            // There is no Employee element in this response; null or empty input simply leaves
            // Systems null.
            if (systems == null || systems.SystemsList == null || systems.SystemsList.Count == 0)
            {
                response.Systems = null;
                return response;
            }

            response.Systems = new GetPossibleSystemsResponseSystem[systems.SystemsList.Count];

            // Builds one response entry per model entry, in the same order, each cast from the
            // list to LocalSystem.
            for (int index = 0; index < systems.SystemsList.Count; index += 1)
            {
                LocalSystem system = (LocalSystem)systems.SystemsList[index];

                response.Systems[index] = new GetPossibleSystemsResponseSystem();
                response.Systems[index].ID = system.ID;
                response.Systems[index].Name = system.Name;
                response.Systems[index].Description = system.Description;
            }

            return response;
        }
	}
}
