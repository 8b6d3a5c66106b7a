/*
 * Returns the roles granted to a user, but only when callers ask about themselves: the user name
 * in the WS-Security token must parse to the same integer as the requested UserID. EmployeeLogic
 * supplies the roles, and AssembleResponse copies each role's ID and Name into the response
 * transfer objects. Failures are logged through Global and rethrown.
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
    /// This web service is used to retrieve the roles an employee is granted. Systems can use the roles to implement application level security policies.
    /// </summary>
    [WebService(Namespace = "http://EllaVio.com/SecuritySystem/GetAuthorizationService")]
    public class GetAuthorizationService : System.Web.Services.WebService
    {
        [WebMethod(EnableSession = false, Description = "Returns a list of roles granted to a user.")]
        [return: XmlElement("AuthorizationDetails")]
        public GetAuthorizationResponse GetAuthorization([XmlElement("AuthorizationInfo")]GetAuthorizationRequest request)
        {
            try
            {
                Global.LogTrace("GetAuthorizationService.GetAuthorization");

                if (request == null)
                {
                    throw new ArgumentNullException("request");
                }

                Microsoft.Web.Services2.Security.Tokens.UsernameToken token = Global.GetWseUserNameToken();

                // int.Parse throws a FormatException for a non-numeric user name, so only numeric
                // user IDs get past this point. For example, token user "42" with UserID 42
                // proceeds, but with UserID 43 it fails.
                if (int.Parse(token.Username) != request.UserID)
                {
                    throw new ApplicationException("Credential mismatch");
                }

                Role[] roles = EmployeeLogic.Instance.GetAuthorization(request.UserID);

                return AssembleResponse(roles);
            }
            catch (Exception e)
            {
                Global.LogError(e);
                throw;
            }
        }

        private static GetAuthorizationResponse AssembleResponse(Role[] roles)
        {
            GetAuthorizationResponse response = new GetAuthorizationResponse();

            response.AuthorizationDetails = new GetAuthorizationResponseAuthorizationDetails();

            // The AuthorizationDetails element is always present; when there are no roles, its
            // Roles array is null rather than empty.
            if (roles == null || roles.Length == 0)
            {
                response.AuthorizationDetails.Roles = null;
                return response;
            }

            response.AuthorizationDetails.Roles = new GetAuthorizationResponseAuthorizationDetailsRole[roles.Length];

            // Copies index for index, so roles[i] becomes Roles[i] and the business layer's order
            // is kept.
            for (int index = 0; index < roles.Length; index += 1)
            {
                response.AuthorizationDetails.Roles[index] = new GetAuthorizationResponseAuthorizationDetailsRole();
                response.AuthorizationDetails.Roles[index].ID = roles[index].ID;
                response.AuthorizationDetails.Roles[index].Name = roles[index].Name;
            }

            return response;
        }
    }
}
